/*
 * The web store stand-in's store: one in-memory DataSet shared by both services, with a table for
 * each row class of the admin proxy, whose columns are that class's fields. It starts empty and
 * gives each new row the next Pk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using DotNetCOM.WebStoreAdmin;

namespace WebStoreServer
{
	public class Store
	{
		public static readonly DataSet Data = Create();

		static DataSet Create()
		{
			DataSet data = new DataSet("wwstore");
			foreach (Type type in new[] { typeof(wws_invoiceRow), typeof(wws_lineitemsRow), typeof(wws_customersRow), typeof(wws_itemsRow) })
			{
				DataTable table = data.Tables.Add(type.Name.Substring(0, type.Name.Length - 3));
				foreach (FieldInfo field in type.GetFields())
					table.Columns.Add(field.Name, field.FieldType);
				table.Columns["Pk"].AutoIncrement = true;
				table.Columns["Pk"].AutoIncrementSeed = 1;
			}
			return data;
		}

		public static DataRow Find(string Table, string Column, object Value)
		{
			return Select(Table, Column, Value).FirstOrDefault();
		}

		public static IEnumerable<DataRow> Select(string Table, string Column, object Value)
		{
			return Data.Tables[Table].Rows.Cast<DataRow>().Where(row => Equals(Value, row[Column]));
		}

		/// <summary>
		/// Adds a row to the table, filled from a DataRow or a row object, with the next Pk.
		/// </summary>
		public static DataRow Add(string Table, object Source)
		{
			DataRow row = Data.Tables[Table].NewRow();
			Copy(Source, row);
			Data.Tables[Table].Rows.Add(row);
			return row;
		}

		/// <summary>
		/// Copies the values of a DataRow's columns, or a row object's fields, of the same names
		/// into the row; its Pk stays.
		/// </summary>
		public static void Copy(object Source, DataRow Row)
		{
			DataRow from = Source as DataRow;
			foreach (DataColumn column in Row.Table.Columns)
			{
				if (column.ColumnName == "Pk")
					continue;
				if (from != null)
				{
					if (from.Table.Columns.Contains(column.ColumnName))
						Row[column] = from[column.ColumnName];
				}
				else
					Row[column] = Source.GetType().GetField(column.ColumnName).GetValue(Source) ?? DBNull.Value;
			}
		}

		public static T ToObject<T>(DataRow Row) where T : new()
		{
			T item = new T();
			foreach (FieldInfo field in typeof(T).GetFields())
			{
				if (Row.Table.Columns.Contains(field.Name) && Row[field.Name] != DBNull.Value)
					field.SetValue(item, Row[field.Name]);
			}
			return item;
		}

		/// <summary>
		/// A DataSet holding copies of the rows in a table of the store's name and schema.
		/// </summary>
		public static DataSet ToDataSet(string Table, IEnumerable<DataRow> Rows)
		{
			DataTable table = Data.Tables[Table].Clone();
			foreach (DataRow row in Rows)
				table.ImportRow(row);
			DataSet data = new DataSet();
			data.Tables.Add(table);
			return data;
		}

		public static DataSet ReadXml(string Xml)
		{
			DataSet data = new DataSet();
			data.ReadXml(new StringReader(Xml));
			return data;
		}
	}
}

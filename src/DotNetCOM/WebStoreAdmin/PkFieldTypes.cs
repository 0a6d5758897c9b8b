/*
 * Integer-backed enums that name primary key value kinds and database server kinds, serialized to
 * XML under the admin service namespace. Every member carries an explicit number, so reordering
 * members leaves the values unchanged for callers that pass integers.
 */
using System;
using System.Xml.Serialization;

namespace DotNetCOM.WebStoreAdmin
{
	/// <summary>
	/// Enum that determines free form Primary Key value passing.
	/// Some tables use Guids, Integers, etc.
	/// </summary>
	[XmlType(Namespace="http://www.webstore.example/WebStoreAdminService/")]
	public enum PkFieldTypes: int
	{
		intType =                   0,
		stringType =			    1,
		guidType =					2
	}

	/// <summary>
	/// Server Types that are supported for free format connection
	/// strings for specific RDBMS support in the Admin service class.
	/// </summary>
	[XmlType(Namespace="http://www.webstore.example/WebStoreAdminService/")]
	public enum ServerTypes: int
	{
		SqlServer=					0,
		OleDb =						1,
		OleDbVfp =					2,
		Odbc =						3,
		MySql =						4,
		Oracle =					5,
		VistaDb =					6
	}
}

/*
 * Implementers hold the source object name, its property and their own target property as strings,
 * then bind when BindData receives a parent object.
 */
namespace Westwind.Windows
{
	/// <summary>
	/// Interface for controls that bind to a property of a data source object.
	/// </summary>
	public interface IwwDataControl
	{
		string ControlSourceObject { get; set; }
		string ControlSourceProperty { get; set;	}
		string BindingProperty { get; set; }

		void BindData( object loParent );		
	}
}

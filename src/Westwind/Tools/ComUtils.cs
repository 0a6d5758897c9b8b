/*
 * Late-bound calls on COM and .NET objects alike.
 */
using System.Reflection;

namespace Westwind.Tools
{
	/// <summary>
	/// Helpers for calling members of objects whose type is known only at runtime.
	/// </summary>
	public class ComUtils
	{
		/// <summary>
		/// Calls a public method by name through late binding (IDispatch for a COM object)
		/// and returns its result.
		/// </summary>
		public static object CallMethod(object Object, string Method, object[] Parameters)
		{
			return Object.GetType().InvokeMember(Method, BindingFlags.InvokeMethod, null, Object, Parameters);
		}
	}
}

/*
 * Declares the dispatch-only event interface for HTTP transfers, where both the received-data and
 * sent-data events carry the same ReceiveDataEventArgs type, under dispatch ids 0 and 1.
 */
using System.Runtime.InteropServices;
   
namespace Westwind.InternetTools
{
	/// <summary>
	/// Interface that provides event access to the Http class.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IwwHttpEvents
	{
		[DispId(0)]
		void ReceiveData(object sender, ReceiveDataEventArgs e);
		
		[DispId(1)]
		void SendData(object sender, ReceiveDataEventArgs e);
	}

}

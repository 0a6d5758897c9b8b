/*
 * Declares the dispatch-only event interface through which COM clients learn that a download
 * completed or was cancelled, each event with a fixed dispatch id.
 */
using System.Runtime.InteropServices;

namespace DotNetCOM.WinFormSample
{
	/// <summary>
	/// COM interface definition for the DownloadForm class events.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDownloadFormEvents
	{
		[DispId(1)]
		void DownloadComplete();

		[DispId(2)]
		void DownloadCancelled();
	}
}

/*
 * Creates any registered COM component by its ProgId on a new single-threaded apartment thread,
 * calls one named method with one argument, then raises a completion event that COM clients
 * receive through the dispatch event interface. RunMultiThreadedCom stores the request in public
 * fields, hands the worker its own copy of it and returns at once. The called method's return
 * value is dropped, and a failed creation or call still ends with the event.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Westwind.Tools;

namespace DotNetCOM
{
	/// <summary>
	/// This class is used to fire up a COM object in another apartment thread
	/// using .NET threading support. In essence it creates a .NET thread
	/// and then runs a method specified the .NET thread.
	/// 
	/// This is useful if you need to do background processing and return an 
	/// event when the background operation is complete.
	/// 
	/// The DLL that contains this class can be called from FoxPro and other languages
	/// and then it passes the result of the operation back using Events or callbacks.
	/// 
	/// Example: Lauch DotNetCOM.FirstServer in another thread:
	/// 
	/// .NET
	/// MultiThreadedComLauncher MTSrv = new MultiThreadedComLauncher();
    /// MTSrv.ThreadCompleted += new ThreadStart(MTSrv_ThreadCompleted);
    /// MTSrv.RunMultiThreadedCom("DotNetCom.FirstServer",
    ///                                    "HelloWorld", "Jane");
    ///                                    
    /// VFP:
    /// oSrv = CREATEOBJECT("DotNetCom.MultiThreadedComLauncher")
    /// EVENTHANDLER( oSrv, "MySrv_Events")
    /// oSrv.RunMultiThreadedCom("DotnetCom.FirstServer","HelloWorld",THIS)
    /// 
    /// FUNCTION SrvEvents_ThreadCompleted(EventParams as Object)
    ///   ?agetresult(eventparams)
    /// ENDFUNC
    ///                         
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual), ProgId("DotNetCom.MultiThreadedComLauncher")]
	[ComSourceInterfaces(typeof(IMultiThreadedComLauncherEvents))]
	public class MultiThreadedComLauncher
	{

		/// <summary>
		/// These fields hold the last request; each worker thread is handed its own copy of it,
		/// so a later call doesn't change a run that has started.
		/// </summary>
		public string ProgId=string.Empty;
		public string Method=string.Empty;
		public object Parameter=null;


		/// <summary>
		/// Raised on the worker thread, not the caller's, after the COM call returns; COM sinks
		/// receive it through DispId 1 of the event interface.
		/// </summary>
		public event ThreadStart ThreadCompleted;

		public MultiThreadedComLauncher()
		{
		}

		/// <summary>
		/// Creates a background thread, loads the specified COM object and 
		/// calls the method you specified on the thread.
		/// </summary>
		/// <param name="ProgId"></param>
		/// <param name="Method"></param>
		/// <param name="Parameter"></param>
		public void RunMultiThreadedCom(string ProgId, string Method,
			object Parameter)
		{
			// Save the values into object to be available inside
			// the method in the thread
			this.ProgId = ProgId;
			this.Method = Method;
			this.Parameter = Parameter;

			// The thread is marked STA before Start, since a running thread's apartment can't be
			// changed, so the component is created in that apartment.
			Thread thread = new Thread(() => RunMultiThreadedCom_ThreadMethod(ProgId, Method, Parameter));
			thread.ApartmentState = ApartmentState.STA;
			thread.Start();
		}

		/// <summary>
		/// Actual thread method which creates the object, calls the
		/// method and then fires an event that the thread has completed.
		/// No return values are passed back.
		/// </summary>
		private void RunMultiThreadedCom_ThreadMethod(string ProgId, string Method, object Parameter)
		{			
			try
			{
				Type ServerType = Type.GetTypeFromProgID(ProgId);
				object Server = Activator.CreateInstance(ServerType);
				// *** Make the actual Com call
				ComUtils.CallMethod(Server,Method, new Object[] { Parameter });
			}
			catch (Exception)
			{
				// An unregistered ProgId (a null type) or a failing call ends the run here
				// instead of the process; no result is passed back, so the event still follows.
			}

			// The event is null when no handler is attached, so the raise is skipped.
			if (this.ThreadCompleted != null)
				this.ThreadCompleted();
		}
	}

	/// <summary>
	/// COM event interface for the MultiThreadedComLauncher class.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IMultiThreadedComLauncherEvents
	{
		[DispId(1)]
		void ThreadCompleted();
	}
}

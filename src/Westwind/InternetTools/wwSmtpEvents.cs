/*
 * Declares the dispatch event interface for sending mail: one event passes a mode and text, the
 * other an argument object.
 */
using System.Runtime.InteropServices;

namespace Westwind.InternetTools
{
	/// <summary>
	/// COM Interface for SMTP Events.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IwwSmtpEvents
	{
		[DispId(1)]
		void SendMailMessages(SendMailMessageModes Mode,string Message);

        [DispId(2)]
        void SendMailMessagesObject(SendMailEventArgs e);
	}
	public enum SendMailMessageModes
	{
		/// <summary>
		/// The numbers are explicit and not in declaration order, so each mode's value is
		/// independent of its position.
		/// </summary>
		StatusMessage =			4,
		SendMailCompleted =		1,
		SendMailFailed =		0,
		SendMailCancelled =		2
	}
}

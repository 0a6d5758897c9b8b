/*
 * Event arguments of the SMTP send events.
 */
using System;

namespace Westwind.InternetTools
{
	public class SendMailEventArgs : EventArgs
	{
	}
}

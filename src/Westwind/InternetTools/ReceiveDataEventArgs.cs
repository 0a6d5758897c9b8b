/*
 * Event arguments of the HTTP transfer events.
 */
using System;

namespace Westwind.InternetTools
{
	public class ReceiveDataEventArgs : EventArgs
	{
	}
}

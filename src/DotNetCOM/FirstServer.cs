/*
 * Exposes a COM-creatable class with a dual interface whose methods greet a name, add two integers
 * and return the local time.
 */
using System;
using System.Runtime.InteropServices;

namespace DotNetCOM
{
	[ClassInterface(ClassInterfaceType.AutoDual), ProgId("DotnetCom.FirstServer")]
	public class FirstServer
	{
		public FirstServer()
		{
		}

		public string HelloWorld(string Name)
		{
			// The greeting appends the current local time, formatted with the thread's culture.
			return "Hello " + Name + " " + DateTime.Now.ToString();
		}

		public int Add( int Number1, int Number2)
		{
			return Number1 + Number2;
		}		
		
		public DateTime GetTime()
		{
			return DateTime.Now;
		}
	}
}

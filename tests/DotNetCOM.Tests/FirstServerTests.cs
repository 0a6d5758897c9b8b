/*
 * FirstServer's answers, the late-bound call that the launcher makes on its thread, and
 * the launcher's end when the ProgId is not registered.
 */
using System;
using System.Threading;
using DotNetCOM;
using Westwind.Tools;
using Xunit;

namespace DotNetCOM.Tests
{
	/// <summary>
	/// Checks FirstServer's greeting, sum and time directly, and calls HelloWorld by name through
	/// ComUtils.CallMethod. It also checks that MultiThreadedComLauncher still raises
	/// ThreadCompleted when the ProgId it is given is not registered.
	/// </summary>
	public class FirstServerTests
	{
		[Fact]
		public void HelloWorldGreetsTheNameWithTheLocalTime()
		{
			string greeting = new FirstServer().HelloWorld("Jane");

			Assert.StartsWith("Hello Jane ", greeting);
			DateTime time = DateTime.Parse(greeting.Substring("Hello Jane ".Length));
			// The time is read back from the greeting's text, and any time from five seconds
			// before now to one second after passes.
			Assert.InRange((DateTime.Now - time).TotalSeconds, -1, 5);
		}

		[Fact]
		public void AddSumsTwoIntegers()
		{
			Assert.Equal(5, new FirstServer().Add(2, 3));
		}

		[Fact]
		public void GetTimeIsTheLocalTimeNow()
		{
			DateTime time = new FirstServer().GetTime();

			Assert.Equal(DateTimeKind.Local, time.Kind);
			Assert.InRange((DateTime.Now - time).TotalSeconds, 0, 5);
		}

		[Fact]
		public void CallMethodCallsTheNamedMethodAsTheLauncherDoes()
		{
			object result = ComUtils.CallMethod(new FirstServer(), "HelloWorld", new object[] { "Jane" });

			Assert.StartsWith("Hello Jane ", (string)result);
		}

		[Fact]
		public void CallMethodOfAMissingMethodFails()
		{
			// InvokeMember throws MissingMethodException when the object's type has no public
			// method of that name.
			Assert.Throws<MissingMethodException>(() => ComUtils.CallMethod(new FirstServer(), "Goodbye", new object[] { "Jane" }));
		}

		[Fact]
		public void LauncherOfAnUnregisteredProgIdStillRaisesThreadCompleted()
		{
			MultiThreadedComLauncher launcher = new MultiThreadedComLauncher();
			ManualResetEvent completed = new ManualResetEvent(false);
			launcher.ThreadCompleted += () => completed.Set();

			launcher.RunMultiThreadedCom("DotNetCOM.NoSuchServer", "HelloWorld", "Jane");

			// WaitOne gives false once 10 seconds pass without the event, so a launcher that never
			// raises it fails the test instead of hanging it.
			Assert.True(completed.WaitOne(10000));
		}
	}
}

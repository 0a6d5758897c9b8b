/*
 * Lists request body encodings for posting, each given its own power-of-two number.
 */
using System;

namespace Westwind.InternetTools
{
	/// <summary>
	/// WARNING: Enum values need to match up with Fox values
	/// defined in wwHttp.PRG
	/// </summary>
	public enum HttpPostMode
	{
		UrlEncoded = 0x1,
		MultiPart = 0x2,
		Xml = 0x4,
		Raw = 0x8
	}
}

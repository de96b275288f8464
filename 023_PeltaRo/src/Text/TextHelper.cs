/*
 * Static helper whose Normalize returns null for any input text.
 */
using System.Net.Sockets;


namespace Text
{
	internal static class TextHelper
	{


		public static string Normalize(string text)
		{
			return null;
		}
	}
}

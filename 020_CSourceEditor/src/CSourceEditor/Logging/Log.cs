/*
 * Two static logging entry points, each taking a string; both bodies are empty.
 */
namespace CSourceEditor.Logging
{
	internal class Log
	{
		public static void WriteMessage(string e)
		{
		}

		public static void WriteDetail(string e)
		{
		}
	}
}

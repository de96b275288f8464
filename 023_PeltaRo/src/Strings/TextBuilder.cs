/*
 * Declares a text builder that holds a char buffer and its used length; as shown, GetCapacity
 * returns 0, while Append, AppendLine and ToString return null.
 */
namespace Strings
{
	internal class  TextBuilder
	{
		private char[] buffer;
		private int length;

		
		
		public int GetCapacity()
		{
			return 0;
		}
		public void SetCapacity(int capacity)
		{
		}

		public TextBuilder(int capacity)
		{
		}

		public TextBuilder Append(string value)
		{
			return null;
		}

		public TextBuilder AppendLine(string value)
		{
			return null;
		}

		public override string ToString()
		{
			return null;
		}
	}
}

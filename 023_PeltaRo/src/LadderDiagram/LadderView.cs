/*
 * Stores two integer indices and a LadNode reference on a RootComponent subclass, using plain read
 * and write accessors with no checks or side effects.
 */
using PeltaRo.App;
using PeltaRo.App.XCPLC;

namespace LadderDiagram
{
	internal class LadderView : RootComponent
	{
		private int rungIndex;

		private int columnIndex;

		private LadNode ladNode;

		
		public int ReadRungIndex()
		{
			return rungIndex;
		}

		
		/// <summary>
		/// Any int, including a negative one, is stored unchanged.
		/// </summary>
		public void WriteRungIndex(int value)
		{
			rungIndex = value;
		}

		
		public int ReadColumnIndex()
		{
			return columnIndex;
		}

		
		public void WriteColumnIndex(int value)
		{
			columnIndex = value;
		}

		
		public LadNode LadNode
		{
			get
			{
				return ladNode;
			}
			set
			{
				ladNode = value;
			}
		}
	}
}

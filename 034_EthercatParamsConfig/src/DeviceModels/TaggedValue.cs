using System;

namespace DeviceModels
{
	/// <summary>
	/// listboxitem
	/// </summary>
	[Serializable]
	internal class TaggedValue
	{
		/// <summary>
		/// 参数类型
		/// </summary>
		public string label;

		/// <summary>
		/// 参数对应值
		/// </summary>
		public object payload;

		/// <summary>
		/// Creates a new instance of <see cref="TaggedValue" /> class.
		/// </summary>
		/// <param name="text"></param>
		public TaggedValue(string text)
		{
			// Only the text is given, so payload stays null until a caller sets it.
			label = text;
			payload = null;
		}

		/// <summary>
		/// Creates a new instance of <see cref="TaggedValue" /> class.
		/// </summary>
		/// <param name="value"></param>
		public TaggedValue(object value)
		{
			// Only the payload is given, so label stays null and callers must not rely on it for
			// display.
			label = null;
			payload = value;
		}

		/// <summary>
		/// Creates a new instance of <see cref="TaggedValue" /> class.
		/// </summary>
		/// <param name="text"></param>
		/// <param name="value"></param>
		public TaggedValue(string text, object value)
		{
			label = text;
			payload = value;
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Always returns null, so a list or combo box showing this item falls back on its own
			// text, not on label.
			return null;
		}
	}
}

using System;

namespace PeltaRo.App.Common
{
	/// <summary>
	/// 语言项 
	/// </summary>
	[Serializable]
	public struct LangItem
	{
		/// <summary>
		/// 简体中文
		/// </summary>
		public string Chinese;
		/// <summary>
		/// 英语
		/// </summary>
		public string English;
		/// <summary>
		/// 德语
		/// </summary>
		public string German;
		/// <summary>
		/// 俄语
		/// </summary>
		public string Romansh;

        /// <summary>
        /// 俄语2
        /// </summary>
        public string RomanshAlt;

    }
}

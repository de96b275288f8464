/*
 * Keeps one process-wide, string-keyed table of these objects, each holding an array of show
 * styles.
 */
using System.Collections.Generic;
using PeltaRo.App.WinForms;

namespace Bootstrap
{
	internal class ConfigLoader
	{
		public static Dictionary<string, ConfigLoader> Instances = new Dictionary<string, ConfigLoader>();

		private int _index;

		public ShowStyleEnum[] ShowStyles;

		public ConfigLoader()
		{
		}
	}
}

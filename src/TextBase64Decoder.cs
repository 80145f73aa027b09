/*
 * Decodes Base64 text to a string in a character encoding chosen by name.
 */
using System;
using System.Text;

namespace UnityLibs
{
	public class TextBase64Decoder
	{
		private Encoding enc;

		public TextBase64Decoder (string name)
		{
			enc = Encoding.GetEncoding(name);
		}

		public string decode(string text) {
			// Input that is not valid Base64 throws FormatException.
			return enc.GetString(Convert.FromBase64String(text));
		}
	}
}

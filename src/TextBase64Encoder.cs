/*
 * Encodes a string's bytes in a named character encoding as Base64.
 */
using System;
using System.Text;

namespace UnityLibs
{
	public class TextBase64Encoder
	{
		private Encoding enc;

		public TextBase64Encoder (string name)
		{
			// An encoding name that is not recognised throws here, at construction.
			enc = Encoding.GetEncoding(name);
		}

		public string encode(string text) {
			return Convert.ToBase64String(enc.GetBytes(text));
		}
	}
}

/*
 * Builds Base64 encoder and decoder instances that both use UTF-8.
 */
namespace UnityLibs
{
	public class TextBase64Factory
	{
		public TextBase64Factory ()
		{
		}

		public static TextBase64Encoder createEncoderForUTF8() {
			// Each call returns a new instance.
			return new TextBase64Encoder("UTF-8");
		}

		public static TextBase64Decoder createDecoderForUTF8() {
			return new TextBase64Decoder("UTF-8");
		}
	}
}

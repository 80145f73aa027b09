/*
 * xUnit tests for converting text to base64 through a named character encoding and back, including
 * the UTF-8 factory pair, rejection of malformed base64 with FormatException, and rejection of
 * unknown encoding names with ArgumentException in the constructor.
 */
using System;
using UnityLibs;
using Xunit;

public class Tests
{
	// Expected values come from: printf %s 'hi' | iconv -t UTF-16LE | base64; printf %s 'héllo' | base64
	[Fact]
	public void EncodesThroughNamedEncoding() {
		// In UTF-16, "hi" becomes four bytes, and base64 pads those to eight characters.
		Assert.Equal("aABpAA==", new TextBase64Encoder("utf-16").encode("hi"));
	}

	[Fact]
	public void DecodesThroughNamedEncoding() {
		Assert.Equal("héllo", new TextBase64Decoder("utf-8").decode("aMOpbGxv"));
	}

	[Fact]
	public void FactoryPairRoundTripsUTF8() {
		string text = TextBase64Factory.createEncoderForUTF8().encode("héllo");
		Assert.Equal("aMOpbGxv", text);
		Assert.Equal("héllo", TextBase64Factory.createDecoderForUTF8().decode(text));
	}

	[Fact]
	public void BadBase64ThrowsFormatException() {
		// Seven characters is not a multiple of four, so this input is not valid base64.
		Assert.Throws<FormatException>(() => new TextBase64Decoder("utf-8").decode("aMOpbGx"));
	}

	[Fact]
	public void UnknownEncodingThrowsInConstructor() {
		Assert.Throws<ArgumentException>(() => new TextBase64Encoder("no-such-encoding"));
		Assert.Throws<ArgumentException>(() => new TextBase64Decoder("no-such-encoding"));
	}
}

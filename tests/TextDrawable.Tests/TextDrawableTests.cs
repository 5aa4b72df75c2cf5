/*
 * These tests draw drawables made by the TextDrawable builder onto a 64 by 64 ARGB bitmap and
 * check single pixels or whole pixel arrays. The shape helpers tell circle, rectangle and rounded
 * rectangle apart by which corner and edge pixels hold the fill and which stay transparent. Text
 * options are checked by comparing the pixel arrays of two builds with and without the option. The
 * last test writes builder fields directly and shows that the next Build uses them.
 */
using System;
using System.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Xunit;

namespace ZenlaZa.TextDrawableLib.Tests {

	public class TextDrawableTests {

		const int Size = 64;
		static readonly int blue = unchecked ((int) 0xFF336699);
		static readonly int red = unchecked ((int) 0xFFFF0000);

		/// <summary>
		/// Does the host's part: draws the drawable over a Size by Size bitmap.
		/// </summary>
		static Bitmap Draw (Drawable drawable)
		{
			var bitmap = Bitmap.CreateBitmap (Size, Size, Bitmap.Config.Argb8888);
			drawable.SetBounds (0, 0, Size, Size);
			drawable.Draw (new Canvas (bitmap));
			return bitmap;
		}

		static int [] Pixels (Drawable drawable)
		{
			var bitmap = Draw (drawable);
			// Pixels are read row by row, so index i maps to x = i % Size and y = i / Size; for
			// example, i = 65 gives (1, 1).
			return Enumerable.Range (0, Size * Size).Select (i => bitmap.GetPixel (i % Size, i / Size)).ToArray ();
		}

		static void AssertRound (Drawable drawable)
		{
			var bitmap = Draw (drawable);
			Assert.Equal (blue, bitmap.GetPixel (Size / 2, Size / 2));
			// (2, 2) lies about 42 pixels from the centre, outside the radius-32 circle, so it
			// stays fully transparent (0).
			Assert.Equal (0, bitmap.GetPixel (2, 2));
		}

		static void AssertRect (Drawable drawable)
		{
			var bitmap = Draw (drawable);
			Assert.Equal (blue, bitmap.GetPixel (0, 0));
			Assert.Equal (blue, bitmap.GetPixel (Size - 1, Size - 1));
		}

		static void AssertRoundRect (Drawable drawable)
		{
			var bitmap = Draw (drawable);
			// With radius 12 the corner pixel falls outside the arc, while the middles of the top
			// and left edges are filled.
			Assert.Equal (0, bitmap.GetPixel (0, 0));
			Assert.Equal (blue, bitmap.GetPixel (Size / 2, 0));
			Assert.Equal (blue, bitmap.GetPixel (0, Size / 2));
		}

		[Fact]
		public void OneCallBuildsDrawTheirShapes ()
		{
			// Empty text leaves only the fill to affect the pixels.
			AssertRound (TextDrawable.InvokeBuilder ().BuildRound ("", blue));
			AssertRect (TextDrawable.InvokeBuilder ().BuildRect ("", blue));
			AssertRoundRect (TextDrawable.InvokeBuilder ().BuildRoundRect ("", blue, 12));
		}

		[Fact]
		public void ShapeFirstThenBuildDrawsThatShape ()
		{
			AssertRound (TextDrawable.InvokeBuilder ().Round ().Build ("", blue));
			AssertRect (TextDrawable.InvokeBuilder ().Rect ().Build ("", blue));
			AssertRoundRect (TextDrawable.InvokeBuilder ().RoundRect (12).Build ("", blue));
		}

		[Fact]
		public void WidthAndHeightAreTheIntrinsicSize ()
		{
			var drawable = TextDrawable.InvokeBuilder ().BeginConfig ().Width (40).Height (30).EndConfig ().BuildRect ("A", blue);
			Assert.Equal ((40, 30), (drawable.IntrinsicWidth, drawable.IntrinsicHeight));
			var unset = TextDrawable.InvokeBuilder ().BuildRect ("A", blue);
			// Without Width and Height the drawable reports -1, which Android treats as no
			// intrinsic size.
			Assert.Equal ((-1, -1), (unset.IntrinsicWidth, unset.IntrinsicHeight));
		}

		[Fact]
		public void TextIsDrawnInTheTextColourOverTheFill ()
		{
			var pixels = Pixels (TextDrawable.InvokeBuilder ().BeginConfig ().TextColor (red).EndConfig ().BuildRect ("W", blue));
			Assert.Contains (red, pixels);
			// Pixel 0 is the top-left corner, which the text does not reach.
			Assert.Equal (blue, pixels [0]);
			// The default text colour is not red, so red in the first build can only come from
			// TextColor.
			Assert.DoesNotContain (red, Pixels (TextDrawable.InvokeBuilder ().BuildRect ("W", blue)));
		}

		[Fact]
		public void WithBorderDrawsADarkerRingAtTheEdge ()
		{
			var bitmap = Draw (TextDrawable.InvokeBuilder ().BeginConfig ().WithBorder (4).EndConfig ().BuildRound ("", blue));
			// (32, 1) falls inside the 4-pixel ring at the top of the circle.
			int ring = bitmap.GetPixel (Size / 2, 1);
			Assert.NotEqual (blue, ring);
			Assert.Equal (0xFF, (ring >> 24) & 0xFF);
			// Shifts 16, 8 and 0 select the red, green and blue bytes, and each must be strictly
			// below the fill's.
			foreach (int shift in new [] { 16, 8, 0 })
				Assert.True (((ring >> shift) & 0xFF) < ((blue >> shift) & 0xFF));
			// (32, 8) lies past the 4-pixel ring, so it shows the plain fill.
			Assert.Equal (blue, bitmap.GetPixel (Size / 2, 8));
			Assert.Equal (blue, Draw (TextDrawable.InvokeBuilder ().BuildRound ("", blue)).GetPixel (Size / 2, 1));

			// A rounded corner's ring covers the corner of the fill, as the edges' ring does.
			var roundRect = Draw (TextDrawable.InvokeBuilder ().BeginConfig ().WithBorder (16).EndConfig ().BuildRoundRect ("", blue, 16));
			Assert.Equal (roundRect.GetPixel (Size / 2, 1), roundRect.GetPixel (6, 6));
		}

		[Fact]
		public void ToUpperCaseDrawsTheUpperCaseText ()
		{
			var upper = Pixels (TextDrawable.InvokeBuilder ().BuildRect ("AB", blue));
			Assert.Equal (upper, Pixels (TextDrawable.InvokeBuilder ().BeginConfig ().ToUpperCase ().EndConfig ().BuildRect ("ab", blue)));
			// This shows that lower-case text draws differently, so the equality above depends on
			// ToUpperCase.
			Assert.NotEqual (upper, Pixels (TextDrawable.InvokeBuilder ().BuildRect ("ab", blue)));
		}

		[Fact]
		public void BoldFontSizeAndFontChangeTheText ()
		{
			var plain = Pixels (TextDrawable.InvokeBuilder ().BuildRect ("Ag", blue));
			Assert.NotEqual (plain, Pixels (TextDrawable.InvokeBuilder ().BeginConfig ().Bold ().EndConfig ().BuildRect ("Ag", blue)));
			Assert.NotEqual (plain, Pixels (TextDrawable.InvokeBuilder ().BeginConfig ().FontSize (12).EndConfig ().BuildRect ("Ag", blue)));
			var serif = Typeface.Create ("serif", TypefaceStyle.Normal);
			Assert.NotEqual (plain, Pixels (TextDrawable.InvokeBuilder ().BeginConfig ().UseFont (serif).EndConfig ().BuildRect ("Ag", blue)));
			// A null font draws exactly like the default font.
			Assert.Equal (plain, Pixels (TextDrawable.InvokeBuilder ().BeginConfig ().UseFont (null).EndConfig ().BuildRect ("Ag", blue)));
		}

		[Fact]
		public void WritesToTheBuilderFieldsShowInTheNextBuild ()
		{
			// The cast gives access to the concrete Builder's fields _textColor and Radius.
			var builder = (TextDrawable.Builder) TextDrawable.InvokeBuilder ();
			Assert.Equal (-1, builder._textColor);
			builder.RoundRect (4);
			Assert.Equal (4f, builder.Radius);
			// With radius 4, (3, 3) is inside the corner arc and gets filled.
			Assert.Equal (blue, Draw (builder.Build ("", blue)).GetPixel (3, 3));

			// Radius 32 moves the arc so (3, 3) ends up about 40 pixels from the arc centre and
			// stays transparent, which shows that Build reads the field at build time.
			builder.Radius = Size / 2;
			// Writing the field directly sets the text colour for the next Build, just as
			// TextColor does.
			builder._textColor = red;
			var bitmap = Draw (builder.Build ("W", blue));
			Assert.Equal (0, bitmap.GetPixel (3, 3));
			Assert.Contains (red, Enumerable.Range (0, Size * Size).Select (i => bitmap.GetPixel (i % Size, i / Size)));
		}
	}
}

using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using ZenlaZa.TextDrawableLib.Utils;

namespace ZenlaZa.TextDrawableLib.Example {

	/// <summary>
	/// Uses the binding as an app would, and does the host's part that Android would otherwise do:
	/// sizing each drawable and drawing it into a bitmap.
	/// </summary>
	static class Program {

		static void Main ()
		{
			foreach (string name in new [] { "Ann", "Bob", "Cleo" })
				Console.WriteLine ($"{name}: {ColorGenerator.Material.GetColor (name):X8}");
			int color = ColorGenerator.Default.RandomColor;
			Console.WriteLine ($"random: {color:X8}");

			Show ("rect", TextDrawable.InvokeBuilder ().BuildRect ("A", color));
			Show ("round", TextDrawable.InvokeBuilder ().BuildRound ("B", color));
			Show ("round rect", TextDrawable.InvokeBuilder ().BuildRoundRect ("C", color, 16));
			Show ("round, then build", TextDrawable.InvokeBuilder ().Round ().Build ("D", color));
			Show ("configured", TextDrawable.InvokeBuilder ()
				.BeginConfig ()
					.Width (96).Height (64).FontSize (28).TextColor (unchecked ((int) 0xFFFFFFFF))
					.UseFont (Typeface.Create ("serif", TypefaceStyle.Italic)).WithBorder (4).Bold ().ToUpperCase ()
				.EndConfig ()
				.BuildRoundRect ("ab", color, 12));
		}

		/// <summary>
		/// A drawable with no intrinsic size (-1) is drawn at 64 by 64, as a view of that size
		/// would show it.
		/// </summary>
		static void Show (string name, Drawable drawable)
		{
			int width = drawable.IntrinsicWidth, height = drawable.IntrinsicHeight;
			int shownWidth = width > 0 ? width : 64, shownHeight = height > 0 ? height : 64;
			var bitmap = Bitmap.CreateBitmap (shownWidth, shownHeight, Bitmap.Config.Argb8888);
			drawable.SetBounds (0, 0, shownWidth, shownHeight);
			drawable.Draw (new Canvas (bitmap));
			Console.WriteLine ($"{name}: intrinsic {width}x{height}, centre {bitmap.GetPixel (shownWidth / 2, shownHeight / 2):X8}, corner {bitmap.GetPixel (0, 0):X8}");
		}
	}
}

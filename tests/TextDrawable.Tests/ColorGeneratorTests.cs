/*
 * These tests check that the colour generator maps each key to a fixed palette entry, draws random
 * colours only from its palette, and fails on an empty palette without breaking later calls. Tests
 * that read or replace the shared Material palette live in a separate class, restore the palette
 * afterwards, and compare results before and after the swap.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZenlaZa.TextDrawableLib.Utils;

namespace ZenlaZa.TextDrawableLib.Tests {

	public class ColorGeneratorTests {

		static readonly List<int> colors = new List<int> { unchecked ((int) 0xFF112233), unchecked ((int) 0xFF445566), unchecked ((int) 0xFF778899) };

		[Fact]
		public void CreateGivesTheEntryAtTheKeyModuloTheListSize ()
		{
			var generator = ColorGenerator.Create (colors);
			for (int k = 0; k < 6; k++)
				Assert.Equal (colors [k % colors.Count], generator.GetColor (new Java.Lang.Integer (k)));
		}

		[Fact]
		public void RandomColorPicksFromThePaletteOnly ()
		{
			var generator = ColorGenerator.Create (colors);
			// After Distinct and sorting, repeats and order no longer matter, so the assertion
			// needs every entry to be drawn at least once in 200 draws and nothing outside the
			// palette.
			var picked = Enumerable.Range (0, 200).Select (_ => generator.RandomColor).Distinct ().OrderBy (c => c);
			Assert.Equal (colors.OrderBy (c => c), picked);
		}

		[Fact]
		public void AnEmptyPaletteThrowsInCSharpAndTheNextCallStillWorks ()
		{
			var empty = ColorGenerator.Create (new List<int> ());
			// An empty palette has no entry to pick, so the call throws a Java.Lang.Throwable
			// whose message names ArithmeticException.
			var e = Assert.Throws<Java.Lang.Throwable> (() => empty.GetColor ("Ann"));
			Assert.Contains ("ArithmeticException", e.Message);
			Assert.Equal (colors [1], ColorGenerator.Create (colors).GetColor (new Java.Lang.Integer (1)));
		}
	}

	/// <summary>
	/// Every test that reads or replaces DEFAULT or MATERIAL stays in this class, so that xunit
	/// never runs two of them at once.
	/// </summary>
	public class SharedPaletteTests {

		[Fact]
		public void EqualKeysGetTheSameOpaqueColour ()
		{
			int ann = ColorGenerator.Material.GetColor ("Ann");
			Assert.Equal (ann, ColorGenerator.Material.GetColor ("Ann"));
			// The top byte is alpha, so 0xFF means the colour is fully opaque.
			Assert.Equal (0xFF, (ann >> 24) & 0xFF);
		}

		[Fact]
		public void TheMaterialSetterReplacesThePalette ()
		{
			var material = ColorGenerator.Material;
			int own = unchecked ((int) 0xFF123456);
			try {
				ColorGenerator.Material = ColorGenerator.Create (new List<int> { own });
				Assert.Equal (own, ColorGenerator.Material.GetColor ("Ann"));
			} finally {
				// Restoring in finally gives the other tests the original shared palette back even
				// when the assertion above fails.
				ColorGenerator.Material = material;
			}
			Assert.Equal (material.GetColor ("Ann"), ColorGenerator.Material.GetColor ("Ann"));
		}
	}
}

// Stand-in for the Android framework: a typeface over a java.awt font.
package android.graphics;

import java.awt.Font;

public class Typeface {

    final Font font;

    private Typeface(Font font) {
        this.font = font;
    }

    /**
     * "serif" and "monospace" map to java.awt's logical fonts of those kinds, any other family to
     * sans-serif, Android's default. The style bits, 1 bold and 2 italic, are java.awt's too.
     */
    public static Typeface create(String familyName, int style) {
        String family = "serif".equals(familyName) ? Font.SERIF
                : "monospace".equals(familyName) ? Font.MONOSPACED : Font.SANS_SERIF;
        return new Typeface(new Font(family, style, 1));
    }
}

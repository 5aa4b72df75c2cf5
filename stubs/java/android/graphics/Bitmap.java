// Stand-in for the Android framework: a bitmap over a java.awt image, so that getPixel reads back what was drawn.
package android.graphics;

import java.awt.image.BufferedImage;

public final class Bitmap {

    public enum Config { ARGB_8888 }

    final BufferedImage image;

    private Bitmap(BufferedImage image) {
        this.image = image;
    }

    /** Every pixel starts transparent; the only config kept is ARGB_8888. */
    public static Bitmap createBitmap(int width, int height, Config config) {
        return new Bitmap(new BufferedImage(width, height, BufferedImage.TYPE_INT_ARGB));
    }

    public int getPixel(int x, int y) {
        return image.getRGB(x, y);
    }
}

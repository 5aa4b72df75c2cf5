// Stand-in for the Android framework: a canvas that draws with java.awt into its Bitmap.
package android.graphics;

import java.awt.BasicStroke;
import java.awt.Graphics2D;
import java.awt.Shape;
import java.awt.font.GlyphVector;
import java.awt.geom.Ellipse2D;
import java.awt.geom.Rectangle2D;
import java.awt.geom.RoundRectangle2D;

public class Canvas {

    private final Graphics2D graphics;

    public Canvas(Bitmap bitmap) {
        graphics = bitmap.image.createGraphics();
    }

    public void translate(float dx, float dy) {
        graphics.translate(dx, dy);
    }

    public void drawRect(RectF rect, Paint paint) {
        paint.paint(graphics, new Rectangle2D.Float(rect.left, rect.top, rect.width(), rect.height()));
    }

    public void drawOval(RectF oval, Paint paint) {
        paint.paint(graphics, new Ellipse2D.Float(oval.left, oval.top, oval.width(), oval.height()));
    }

    /** java.awt sizes a corner by its arc's width and height, twice the radii. */
    public void drawRoundRect(RectF rect, float rx, float ry, Paint paint) {
        paint.paint(graphics, new RoundRectangle2D.Float(rect.left, rect.top, rect.width(), rect.height(), 2 * rx, 2 * ry));
    }

    /** y is the baseline; fake bold also strokes the glyphs' outline. */
    public void drawText(String text, float x, float y, Paint paint) {
        GlyphVector glyphs = paint.font().createGlyphVector(graphics.getFontRenderContext(), text);
        if (paint.textAlign == Paint.Align.CENTER) {
            x -= (float) glyphs.getLogicalBounds().getWidth() / 2;
        }
        Shape outline = glyphs.getOutline(x, y);
        paint.paint(graphics, outline);
        if (paint.fakeBold) {
            graphics.setStroke(new BasicStroke(paint.textSize / 24));
            graphics.draw(outline);
        }
    }
}

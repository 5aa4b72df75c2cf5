// Stand-in for the Android framework: the paint settings that TextDrawable uses, applied to java.awt drawing.
package android.graphics;

import java.awt.BasicStroke;
import java.awt.Color;
import java.awt.Font;
import java.awt.Graphics2D;
import java.awt.Shape;
import java.awt.font.FontRenderContext;

public class Paint {

    public enum Style { FILL, STROKE }

    public enum Align { LEFT, CENTER }

    private static final FontRenderContext METRICS = new FontRenderContext(null, false, false);

    private int color = 0xff000000;
    private Style style = Style.FILL;
    private float strokeWidth;
    private Typeface typeface;
    boolean fakeBold;
    float textSize = 12;
    Align textAlign = Align.LEFT;

    public void setColor(int color) {
        this.color = color;
    }

    public void setStyle(Style style) {
        this.style = style;
    }

    public void setStrokeWidth(float width) {
        strokeWidth = width;
    }

    /** null is the default typeface, sans-serif. */
    public Typeface setTypeface(Typeface typeface) {
        this.typeface = typeface;
        return typeface;
    }

    public void setFakeBoldText(boolean fakeBold) {
        this.fakeBold = fakeBold;
    }

    public void setTextSize(float textSize) {
        this.textSize = textSize;
    }

    public void setTextAlign(Align align) {
        textAlign = align;
    }

    /** Above the baseline, so negative, as on Android. */
    public float ascent() {
        return -font().getLineMetrics("", METRICS).getAscent();
    }

    public float descent() {
        return font().getLineMetrics("", METRICS).getDescent();
    }

    Font font() {
        return (typeface == null ? Typeface.create(null, 0) : typeface).font.deriveFont(textSize);
    }

    void paint(Graphics2D graphics, Shape shape) {
        graphics.setColor(new Color(color, true));
        if (style == Style.STROKE) {
            graphics.setStroke(new BasicStroke(strokeWidth));
            graphics.draw(shape);
        } else {
            graphics.fill(shape);
        }
    }
}

package com.zenlaza.textdrawable;

import android.graphics.Canvas;
import android.graphics.Paint;
import android.graphics.Rect;
import android.graphics.RectF;
import android.graphics.Typeface;
import android.graphics.drawable.ShapeDrawable;
import android.graphics.drawable.shapes.OvalShape;
import android.graphics.drawable.shapes.RectShape;
import android.graphics.drawable.shapes.RoundRectShape;

import java.util.Arrays;

/**
 * A letter or word drawn centred on a filled rectangle, oval or rounded rectangle. Made through
 * {@link #builder()}.
 */
public class TextDrawable extends ShapeDrawable {

    private enum ShapeType { RECT, ROUND, ROUND_RECT }

    private final String text;
    private final ShapeType shapeType;
    private final float radius;
    private final int width;
    private final int height;
    private final int fontSize;
    private final int borderThickness;
    private final Paint textPaint = new Paint();
    private final Paint borderPaint = new Paint();

    private TextDrawable(Builder builder, String text, int color) {
        super(shapeOf(builder.shapeType, builder.radius));
        this.text = builder.toUpperCase ? text.toUpperCase() : text;
        shapeType = builder.shapeType;
        radius = builder.radius;
        width = builder.width;
        height = builder.height;
        fontSize = builder.fontSize;
        borderThickness = builder.borderThickness;

        getPaint().setColor(color);

        textPaint.setColor(builder.textColor);
        textPaint.setTypeface(builder.font);
        textPaint.setFakeBoldText(builder.bold);
        textPaint.setTextAlign(Paint.Align.CENTER);

        borderPaint.setColor(darker(color));
        borderPaint.setStyle(Paint.Style.STROKE);
        borderPaint.setStrokeWidth(borderThickness);
    }

    private static RectShape shapeOf(ShapeType shapeType, float radius) {
        switch (shapeType) {
            case ROUND:
                return new OvalShape();
            case ROUND_RECT:
                float[] corners = new float[8];
                Arrays.fill(corners, radius);
                return new RoundRectShape(corners, null, null);
            default:
                return new RectShape();
        }
    }

    /** The same colour with each of red, green and blue at three quarters. */
    private static int darker(int color) {
        int red = (color >> 16 & 0xff) * 3 / 4;
        int green = (color >> 8 & 0xff) * 3 / 4;
        int blue = (color & 0xff) * 3 / 4;
        return color & 0xff000000 | red << 16 | green << 8 | blue;
    }

    public static IShapeBuilder builder() {
        return new Builder();
    }

    @Override
    public void draw(Canvas canvas) {
        super.draw(canvas);
        Rect bounds = getBounds();
        if (borderThickness > 0) {
            drawBorder(canvas, bounds);
        }
        textPaint.setTextSize(fontSize >= 0 ? fontSize : bounds.height() / 2f);
        // drawText takes the baseline: moving it by half of ascent plus descent centres the glyphs.
        float baseline = bounds.exactCenterY() - (textPaint.ascent() + textPaint.descent()) / 2;
        canvas.drawText(text, bounds.exactCenterX(), baseline, textPaint);
    }

    /**
     * A stroke is centred on its path, so the path runs half the thickness inside the edge, and
     * its corner radius is half the thickness smaller, so that its corners share the shape's centres.
     */
    private void drawBorder(Canvas canvas, Rect bounds) {
        RectF edge = new RectF(bounds);
        edge.inset(borderThickness / 2f, borderThickness / 2f);
        switch (shapeType) {
            case ROUND:
                canvas.drawOval(edge, borderPaint);
                break;
            case ROUND_RECT:
                float corner = Math.max(0, radius - borderThickness / 2f);
                canvas.drawRoundRect(edge, corner, corner, borderPaint);
                break;
            default:
                canvas.drawRect(edge, borderPaint);
        }
    }

    @Override
    public int getIntrinsicWidth() {
        return width;
    }

    @Override
    public int getIntrinsicHeight() {
        return height;
    }

    public interface IShapeBuilder {

        IConfigBuilder beginConfig();

        IBuilder rect();

        IBuilder round();

        IBuilder roundRect(int radius);

        TextDrawable buildRect(String text, int color);

        TextDrawable buildRound(String text, int color);

        TextDrawable buildRoundRect(String text, int color, int radius);
    }

    public interface IConfigBuilder {

        IConfigBuilder width(int width);

        IConfigBuilder height(int height);

        IConfigBuilder textColor(int color);

        IConfigBuilder withBorder(int thickness);

        IConfigBuilder useFont(Typeface font);

        IConfigBuilder fontSize(int size);

        IConfigBuilder bold();

        IConfigBuilder toUpperCase();

        IShapeBuilder endConfig();
    }

    public interface IBuilder {

        TextDrawable build(String text, int color);
    }

    /**
     * One builder stands at every step of a chain. A drawable takes the settings, radius and
     * textColor included, that the builder holds when it is built.
     */
    public static class Builder implements IConfigBuilder, IShapeBuilder, IBuilder {

        public float radius;
        public int textColor = 0xffffffff;

        private ShapeType shapeType = ShapeType.RECT;
        private int width = -1;
        private int height = -1;
        private int fontSize = -1;
        private int borderThickness;
        private Typeface font;
        private boolean bold;
        private boolean toUpperCase;

        private Builder() {
        }

        @Override
        public IConfigBuilder beginConfig() {
            return this;
        }

        @Override
        public IShapeBuilder endConfig() {
            return this;
        }

        @Override
        public IConfigBuilder width(int width) {
            this.width = width;
            return this;
        }

        @Override
        public IConfigBuilder height(int height) {
            this.height = height;
            return this;
        }

        @Override
        public IConfigBuilder textColor(int color) {
            textColor = color;
            return this;
        }

        @Override
        public IConfigBuilder withBorder(int thickness) {
            borderThickness = thickness;
            return this;
        }

        @Override
        public IConfigBuilder useFont(Typeface font) {
            this.font = font;
            return this;
        }

        @Override
        public IConfigBuilder fontSize(int size) {
            fontSize = size;
            return this;
        }

        @Override
        public IConfigBuilder bold() {
            bold = true;
            return this;
        }

        @Override
        public IConfigBuilder toUpperCase() {
            toUpperCase = true;
            return this;
        }

        @Override
        public IBuilder rect() {
            shapeType = ShapeType.RECT;
            return this;
        }

        @Override
        public IBuilder round() {
            shapeType = ShapeType.ROUND;
            return this;
        }

        @Override
        public IBuilder roundRect(int radius) {
            this.radius = radius;
            shapeType = ShapeType.ROUND_RECT;
            return this;
        }

        @Override
        public TextDrawable build(String text, int color) {
            return new TextDrawable(this, text, color);
        }

        @Override
        public TextDrawable buildRect(String text, int color) {
            return rect().build(text, color);
        }

        @Override
        public TextDrawable buildRound(String text, int color) {
            return round().build(text, color);
        }

        @Override
        public TextDrawable buildRoundRect(String text, int color, int radius) {
            return roundRect(radius).build(text, color);
        }
    }
}

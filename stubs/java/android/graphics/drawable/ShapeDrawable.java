// Stand-in for the Android framework: a drawable that fills its shape, sized to its bounds, with its paint.
package android.graphics.drawable;

import android.graphics.Canvas;
import android.graphics.Paint;
import android.graphics.Rect;
import android.graphics.drawable.shapes.Shape;

public class ShapeDrawable extends Drawable {

    private final Shape shape;
    private final Paint paint = new Paint();

    public ShapeDrawable(Shape shape) {
        this.shape = shape;
    }

    public Paint getPaint() {
        return paint;
    }

    @Override
    public void draw(Canvas canvas) {
        Rect bounds = getBounds();
        shape.resize(bounds.width(), bounds.height());
        canvas.translate(bounds.left, bounds.top);
        shape.draw(canvas, paint);
        canvas.translate(-bounds.left, -bounds.top);
    }
}

// Stand-in for the Android framework: a shape drawn at the origin in the size it was last given.
package android.graphics.drawable.shapes;

import android.graphics.Canvas;
import android.graphics.Paint;

public abstract class Shape {

    private float width;
    private float height;

    public final float getWidth() {
        return width;
    }

    public final float getHeight() {
        return height;
    }

    public abstract void draw(Canvas canvas, Paint paint);

    public final void resize(float width, float height) {
        this.width = width;
        this.height = height;
    }
}

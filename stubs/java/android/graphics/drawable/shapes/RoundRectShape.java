// Stand-in for the Android framework: a rounded rectangle. It takes no inset or inner
// radii, and rounds every corner with the first corner's radii, as TextDrawable gives all four the same.
package android.graphics.drawable.shapes;

import android.graphics.Canvas;
import android.graphics.Paint;
import android.graphics.RectF;

public class RoundRectShape extends RectShape {

    private final float[] outerRadii;

    public RoundRectShape(float[] outerRadii, RectF inset, float[] innerRadii) {
        this.outerRadii = outerRadii;
    }

    @Override
    public void draw(Canvas canvas, Paint paint) {
        canvas.drawRoundRect(rect(), outerRadii[0], outerRadii[1], paint);
    }
}

// Stand-in for the Android framework: an oval filling the shape's size.
package android.graphics.drawable.shapes;

import android.graphics.Canvas;
import android.graphics.Paint;

public class OvalShape extends RectShape {

    @Override
    public void draw(Canvas canvas, Paint paint) {
        canvas.drawOval(rect(), paint);
    }
}

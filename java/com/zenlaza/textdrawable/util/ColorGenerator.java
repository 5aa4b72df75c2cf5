package com.zenlaza.textdrawable.util;

import java.util.Arrays;
import java.util.List;
import java.util.Random;

/**
 * Picks colours from a fixed palette: the same colour for equal keys, or one at random.
 */
public class ColorGenerator {

    /** A small set of distinct colours. Not final: the binding's setter may replace it. */
    public static ColorGenerator DEFAULT = create(Arrays.asList(
            0xffc0392b, 0xffd68910, 0xff1e8449, 0xff2874a6,
            0xff7d3c98, 0xff17a589, 0xff5d6d7e, 0xffa04000));

    /** The Material Design 500 shades. Not final: the binding's setter may replace it. */
    public static ColorGenerator MATERIAL = create(Arrays.asList(
            0xfff44336, 0xffe91e63, 0xff9c27b0, 0xff673ab7, 0xff3f51b5,
            0xff2196f3, 0xff03a9f4, 0xff00bcd4, 0xff009688, 0xff4caf50,
            0xff8bc34a, 0xffcddc39, 0xffffeb3b, 0xffffc107, 0xffff9800,
            0xffff5722, 0xff795548, 0xff9e9e9e, 0xff607d8b));

    private final List<Integer> colors;
    private final Random random = new Random();

    private ColorGenerator(List<Integer> colors) {
        this.colors = colors;
    }

    /** A generator over exactly this list; an empty list gives one with no colours to pick. */
    public static ColorGenerator create(List<Integer> colorList) {
        return new ColorGenerator(colorList);
    }

    public int getRandomColor() {
        return colors.get(random.nextInt(colors.size()));
    }

    /** Equal keys give the same colour: the entry at the key's hash, made non-negative. */
    public int getColor(Object key) {
        return colors.get((key.hashCode() & Integer.MAX_VALUE) % colors.size());
    }
}

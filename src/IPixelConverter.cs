/*
 * Contract for turning a w-by-h array of Color32 pixels into a Result.
 */
using System;
using UnityEngine;

public interface IPixelConverter {
    Result Convert(Color32[] colors, int w, int h);
}

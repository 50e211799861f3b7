/*
 * Converts between world units and screen pixels for an orthographic camera by comparing its
 * vertical view height with the screen height.
 */
using UnityEngine;

namespace CALVADOR
{
    public static class CameraExtension
    {
        public static float UnitsPerPixel(this Camera camera)
        {
            // orthographicSize is half the view height, so a size of 5 on a 1080-pixel screen
            // gives 10 / 1080 units per pixel.
            return (camera.orthographicSize * 2) / Screen.height;
        }

        public static float PixelsPerUnit(this Camera camera)
        {
            return (Screen.height * 0.5f) / camera.orthographicSize;
        }
    }
}

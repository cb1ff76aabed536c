namespace JalsaDex
{
    /// <summary>
    /// The picture effects of an element (hue, contrast, saturation, brightness), each step
    /// acting after the ones set before it.
    /// </summary>
    public class QColorMatrix : QColorMatrix11
    {
        /// <summary>
        /// Adds brightness (1 = full channel) to red, green and blue; 0 changes nothing.
        /// </summary>
        public void SetBrightness(float brightness)
        {
            TranslateColors(brightness, MatrixOrder.MatrixOrderAppend);
        }

        /// <summary>
        /// Stretches the colours away from mid grey by contrast; 1 changes nothing, 0 gives grey.
        /// </summary>
        public void SetContrast(float contrast)
        {
            ScaleColors(contrast, MatrixOrder.MatrixOrderAppend);
            TranslateColors(0.5f * (1f - contrast), MatrixOrder.MatrixOrderAppend);
        }

        /// <summary>
        /// Mixes each colour with its luminance; 1 changes nothing, 0 gives greys, above 1
        /// strengthens the colours.
        /// </summary>
        public void SetSaturation2(float saturation)
        {
            float[] lum = { 0.3086f, 0.6094f, 0.0820f };
            float[][] n = Identity();
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    n[i][j] = (1f - saturation) * lum[i] + (i == j ? saturation : 0f);
                }
            }
            Multiply(n, MatrixOrder.MatrixOrderAppend);
        }
    }
}

public enum BlendMode
{
    /// <summary>
    /// Chooses how an image effect combines its layer with the source image.
    /// </summary>
    Copy,
    Multiply,
    MultiplyDouble,
    Add,
    AddSmoooth,
    Blend
}

namespace EllaFen.Network.FlashAirClient
{
    /// <summary>
    /// EXIF orientation tag values.
    /// </summary>
    public enum ExifOientation
    {
        Unknown = 0,
        Normal = 1,
        FlipHorizontal = 2,
        Rotate180 = 3,
        FlipVertical = 4,
        Transpose = 5,
        Rotate90 = 6,
        Transverse = 7,
        Rotate270 = 8
    }
}

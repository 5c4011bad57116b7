/*
 * Plain data holders for an image's width, height and orientation, and for free space, total space
 * and sector size.
 */
namespace EllaFen.Network.FlashAirClient
{
    public class ExifInfo
    {
        public int Width { get; set; }

        public int Height { get; set; }

        public ExifOientation Orientation { get; set; }

    }
    public class FreeSectorInfo
    {
        public long Free { get; set; }
        public long Total { get; set; }
        public int SectorSize { get; set; }

    }
}

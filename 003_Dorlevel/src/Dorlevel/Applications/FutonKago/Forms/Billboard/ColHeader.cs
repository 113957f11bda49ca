/*
 * Holds one column's pixel width, settable later; DrawingTable creates every header at width 0.
 */
namespace Dorlevel.Applications.FutonKago.Forms.Billboard
{
    public class ColHeader
    {
        public ColHeader(int width)
        {
            Width = width;
            
        }
        
        public int Width { get; set; }
    }
}

/*
 * One basket cell in the 3D export grid: whether it exists, the bottom-left point of its row, and
 * a name given at export time.
 */
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Gd3DExport
{
    public class Gd3DBlock
    {
        public string Name { get; set; }

        public bool Exists { get; set; }

        public Vector BottomLeft { get; set; }

        public Gd3DBlock(bool exists, Vector bottomLeft)
        {
            Exists = exists;
            BottomLeft = bottomLeft;
        }
    }
}

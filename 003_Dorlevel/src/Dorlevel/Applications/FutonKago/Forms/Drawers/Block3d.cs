/*
 * Holds a block's existence flag and bottom-left position, both set by the constructor, plus a
 * name that is set separately.
 */
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    public class Block3d
    {
        public string Name { get; set; }

        public bool Exists { get; set; }

        public Vector BottomLeft { get; set; }

        public Block3d(bool exists, Vector bottomLeft)
        {
            Exists = exists;
            BottomLeft = bottomLeft;
        }
    }
}

// Stand-in for the maker's drawing library (Dorlevel.Drawing.Entities): layers and partial views.
using System.Collections.Generic;
using Dorlevel.Geometry;

namespace Dorlevel.Drawing.Entities
{
    public interface IEnLayer
    {
        void Add(Entity entity);
    }

    /// <summary>A named group of entities, drawn in the order added.</summary>
    public class EnLayer : Entity, IEnLayer
    {
        private readonly List<Entity> _entities = new List<Entity>();

        private readonly string _name;

        public EnLayer(string name) { _name = name; }

        public override string ToString() => _name;

        /// <summary>The entities, in the order added (read by the CAD export).</summary>
        public IReadOnlyList<Entity> Entities => _entities;

        public void Add(Entity entity)
        {
            if (entity != null) _entities.Add(entity);
        }

        internal override void Draw(RenderContext rc)
        {
            foreach (var e in _entities) e.Draw(rc);
        }
    }

    /// <summary>How a partial view maps its children: p goes to (Scale.X·p.X + Offset.X, Scale.Y·p.Y + Offset.Y).</summary>
    public class ViewMatrix
    {
        public Vector Scale { get; set; } = new Vector(1, 1);

        public Vector Offset { get; set; } = new Vector(0, 0);
    }

    public interface IEnPartialView
    {
        string Caption { get; set; }

        ViewMatrix Matrix { get; }

        /// <summary>Adds a layer, a partial view or any entity.</summary>
        void Add(Entity entity);

        /// <summary>Removes every child.</summary>
        void Clear();
    }

    /// <summary>Layers and nested views drawn through <see cref="Matrix"/> (their coordinates are scaled, then offset).</summary>
    public class EnPartialView : Entity, IEnPartialView
    {
        private readonly List<Entity> _children = new List<Entity>();

        public string Caption { get; set; }

        public ViewMatrix Matrix { get; } = new ViewMatrix();

        /// <summary>The layers, views and entities, in the order added (read by the CAD export).</summary>
        public IReadOnlyList<Entity> Children => _children;

        public void Add(Entity entity)
        {
            if (entity != null) _children.Add(entity);
        }

        public void Clear() => _children.Clear();

        internal override void Draw(RenderContext rc)
        {
            var inner = rc.Through(Matrix);
            foreach (var c in _children) c.Draw(inner);
        }
    }
}

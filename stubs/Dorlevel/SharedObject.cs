// Stand-in for the maker's general library (Dorlevel): SharedObject<T>, a value slot that several holders share.
namespace Dorlevel
{
    /// <summary>A slot holding one value; objects made from another SharedObject share its slot.</summary>
    public class SharedObject<T>
    {
        private class Slot { public T Value; }

        private readonly Slot _slot;

        public SharedObject() { _slot = new Slot(); }

        public SharedObject(T value) : this() { _slot.Value = value; }

        /// <summary>Shares the slot of <paramref name="other"/>: a value set through one is seen through both.</summary>
        public SharedObject(SharedObject<T> other) { _slot = other != null ? other._slot : new Slot(); }

        public T Value { get => _slot.Value; set => _slot.Value = value; }
    }
}

/*
 * String-keyed store of untyped values whose getter casts each read to the requested type.
 */
using System.Collections.Generic;

namespace Dorlevel.Applications.FutonKago.Forms
{
    public class ValuesDictionary : Dictionary<string,object>
    {
        /// <summary>
        /// Throws KeyNotFoundException for an absent key, and InvalidCastException when the stored
        /// value has another type.
        /// </summary>
        public T Get<T>(string key)
        {
            return (T)this[key];
        }
        public void Add<T>(string key,T value)
        {
            base.Add(key, value);
        }

    }
}

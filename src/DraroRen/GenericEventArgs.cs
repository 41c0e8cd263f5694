using System;

namespace DraroRen
{
    /// <summary>
    /// Payload for an event that carries a single value of type T.
    /// </summary>
    public class GenericEventArgs<T> : EventArgs, IGenericEventArgs<T>
    {
        /// <summary>
        /// The payload is assigned once and is read-only afterwards.
        /// </summary>
        public GenericEventArgs(T data)
        {
            this.Data = data;
        }
        public T Data { get; }
        /// <summary>
        /// The same payload for code that holds only the non-generic interface.
        /// </summary>
        object IGenericEventArgs.Data => this.Data;
    }
}

/*
 * Collects marshaling nodes in _clean_up_list and disposes them in list order when the context is
 * disposed. Entries that do not implement IDisposable are skipped, and Dispose(false) disposes
 * nothing.
 */
using System;
using System.Collections.Generic;

namespace msclr.interop
{
    internal class marshal_context : IDisposable
    {
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        public marshal_context()
        {
        }

        private void Cleanup()
        {
            // iterate over the context nodes
            // and dispose them
            foreach (object o in _clean_up_list)
            {
                IDisposable id = o as IDisposable;
                if (id != null)
                    id.Dispose();
            }
        }

        protected virtual void Dispose(bool A_0)
        {
            if (A_0)
                Cleanup();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

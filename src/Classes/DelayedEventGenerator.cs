using System;
using System.Collections.Generic;
using System.Threading;

namespace Loader.Classes
{
    /// <summary>
    /// Calls each added handler once, about its delay after it was added, on a background thread.
    /// Pending events are checked every checkInterval milliseconds.
    /// </summary>
    public class DelayedEventGenerator
    {
        private readonly List<KeyValuePair<DateTime, DelayedEventHandler>> pending =
            new List<KeyValuePair<DateTime, DelayedEventHandler>>();
        private readonly Timer timer;

        public DelayedEventGenerator(int checkInterval)
        {
            timer = new Timer(CheckPending, null, checkInterval, checkInterval);
        }

        public void Add(int delay, DelayedEventHandler handler)
        {
            lock (pending)
            {
                pending.Add(new KeyValuePair<DateTime, DelayedEventHandler>(DateTime.Now.AddMilliseconds(delay), handler));
            }
        }

        /// <summary>
        /// Takes the due events out of the list under the lock and calls them outside it, so a
        /// handler may add a new event.
        /// </summary>
        private void CheckPending(object state)
        {
            var due = new List<DelayedEventHandler>();
            lock (pending)
            {
                var now = DateTime.Now;
                for (var i = pending.Count - 1; i >= 0; i--)
                {
                    if (pending[i].Key > now) continue;
                    due.Insert(0, pending[i].Value);
                    pending.RemoveAt(i);
                }
            }
            foreach (var handler in due) handler();
        }
    }
}

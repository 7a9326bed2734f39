/*
 * Event argument carrying one path string, fixed at construction and returned unchanged by
 * getPath.
 */
using System;

namespace provaEvento1
{
    public class MyEventArgs : EventArgs
    {
        private string percorso;

        public MyEventArgs(string percorso)
        {
            this.percorso = percorso;
        }

        public string getPath()
        {
            return percorso;
        }
    }
}

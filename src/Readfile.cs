/*
 * Reads a text file line by line into a list, counting the lines and rejecting the file if any
 * line is blank or contains a space. When the constructor is given a non-empty path that differs
 * from the default and the default file exists, it raises its own event so the default path is
 * replaced with the given one.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;

namespace provaEvento1
{

    public delegate void MyEventHandler(Object source, MyEventArgs e);

    public class Readfile
    {
        public event MyEventHandler evento;
        public string sourcefile = Directory.GetCurrentDirectory() + "\\sourcefile.txt";
        protected StreamReader stream;
        public int contatore;
        protected bool filExists;
        public bool fileCorrupt;
        public ArrayList arr;

        public Readfile(string laSource)
        {
            // The handler is attached right before raising, so the event is never raised with no
            // subscriber.
            if (sourcefile != laSource && laSource != String.Empty)
                if (File.Exists(sourcefile))
                {
                    evento += new MyEventHandler(changedPath);
                    evento(this, new MyEventArgs(laSource));
                }
            arr = new ArrayList();
            // An empty argument reads the default file instead.
            stream = new StreamReader(laSource != String.Empty ? laSource : sourcefile);
            int i = 0;
            string linea = "";
            while ((linea = stream.ReadLine()) != null)
            {
                if (String.IsNullOrWhiteSpace(linea))
                {
                    fileCorrupt = true;
                }
                if (linea.Contains(" "))
                {
                    fileCorrupt = true;
                }
                // For lines "a" and "b c", arr keeps only "a" and contatore stays 0.
                if (fileCorrupt)
                {
                    MessageBox.Show("Problems on file : \n the file " + laSource + "\ncontains white spaces in lines or contains empty lines!", "Warning", MessageBoxButtons.OK);
                    stream.Close();
                    return;
                }
                i++;
                arr.Add(linea);
            }
            contatore = i;
            stream.Close();
        }
        void changedPath(Object sender, MyEventArgs e)
        {
            sourcefile = e.getPath();
        }
    }
}

/*
 * Writes the collected time, X, Y, Z arrays as point elements under a track root, overwriting
 * track.xml, and then empties the list for the next run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace GPS_Receiver
{
    // The object's track of one run, saved to track.xml in the working directory.
    public class Track
    {
        public List<Double[]> points = new List<Double[]>(); // time, X, Y, Z

        public void savefile()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter w = XmlWriter.Create("track.xml", settings))
            {
                w.WriteStartElement("track");
                foreach (Double[] p in points)
                {
                    w.WriteStartElement("point");
                    // Time is a whole second, so the default invariant format gives for example
                    // "54".
                    w.WriteAttributeString("time", p[0].ToString(CultureInfo.InvariantCulture));
                    // "R" round-trips, so parsing the attribute back yields the same Double.
                    w.WriteAttributeString("X", p[1].ToString("R", CultureInfo.InvariantCulture));
                    w.WriteAttributeString("Y", p[2].ToString("R", CultureInfo.InvariantCulture));
                    w.WriteAttributeString("Z", p[3].ToString("R", CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            // Without this reset, the next run's points would be saved after this run's.
            points = new List<Double[]>();
        }
    }
}

/*
 * Loads a satellite XML base and a distance XML base and turns one satellite entry into an
 * RRegister packet. receive_packet needs openfileS first, and openfileD writes into the current
 * Rreg, so a packet must be received before it. time counts whole model seconds from 0 and picks
 * the distance step. send_packet stores this packet object itself in the CPU buffer, not a copy.
 */
using System;
using System.Globalization;
using System.Xml;

namespace GPS_Receiver
{
    public class GPS_Satellite
    {
        public RRegister Rreg;
        public int time;

        private XmlDocument satellites;
        private XmlDocument distances;
        private int number;

        public void openfileS(string path) // база данных спутников
        {
            satellites = new XmlDocument();
            satellites.Load(path);
        }

        public void openfileD(string path) // база данных расстояний
        {
            distances = new XmlDocument();
            distances.Load(path);
            // Updates the current packet in place, so if it was already sent the buffered packet
            // sees the new distance too.
            Rreg.distance = distance();
        }

        public void receive_packet(int number) // запись number базы спутников в регистр
        {
            this.number = number;
            // Zero-based over all satellite elements. A new RRegister on each call leaves a packet
            // sent earlier untouched.
            XmlElement entry = (XmlElement)satellites.DocumentElement.GetElementsByTagName("satellite")[number];
            Rreg = new RRegister();
            Rreg.SqrtA = value(entry, "SqrtA");
            Rreg.OMEGA0 = value(entry, "OMEGA0");
            Rreg.i0 = value(entry, "i0");
            Rreg.OMEGADOT = value(entry, "OMEGADOT");
            Rreg.IDOT = value(entry, "IDOT");
            if (distances != null)
                Rreg.distance = distance();
        }

        public void send_packet(SInformation info, int number)
        {
            info.Obrabotka.Buffer[number] = Rreg;
        }

        public void next_time() // шаг модельного времени: одна секунда
        {
            time++;
        }

        // This satellite's distance at the current time: attribute d1, d2 or d3 of that time's step.
        private Double distance()
        {
            XmlElement step = (XmlElement)distances.SelectSingleNode("/distances/step[@time='" + time + "']");
            // Satellite 0 reads d1, so receive_packet(1) reads d2 from the step whose time
            // attribute equals time. If no step matches, step is null and GetAttribute throws.
            return value(step, "d" + (number + 1));
        }

        private static Double value(XmlElement e, string name)
        {
            // A missing attribute gives an empty string, which Parse rejects. The invariant
            // culture makes '.' the decimal point on any machine.
            return Double.Parse(e.GetAttribute(name), CultureInfo.InvariantCulture);
        }
    }
}

using System;

namespace GPS_Receiver
{
    // What goes to the visualization program: the computation, the TCP link and the track.
    public class SInformation
    {
        public CPU Obrabotka;
        public Connection Sendtovisual;
        public Track ToVisual;

        public SInformation()
        {
            Obrabotka = new CPU();
            Sendtovisual = new Connection();
            ToVisual = new Track();
        }

        public void tovisual(int time) // точка траектории объекта
        {
            ToVisual.points.Add(new Double[] { time, Obrabotka.X, Obrabotka.Y, Obrabotka.Z });
        }
    }
}

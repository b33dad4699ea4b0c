using System;

namespace GPS_Receiver
{
    // One satellite's packet: orbit parameters, distance to the object and computed position.
    public class RRegister
    {
        public Double SqrtA;
        public Double OMEGA0;
        public Double i0;
        public Double OMEGADOT;
        public Double IDOT;
        public Double distance;
        public Double X;
        public Double Y;
        public Double Z;
    }
}

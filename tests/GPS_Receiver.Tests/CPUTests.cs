/*
 * Checks CPU's two steps on hand-built packets. creatematrix(i, t) fills Buffer[i].X, Y and Z from
 * the orbit at model time t. make_koord then solves the object's X, Y and Z from the three
 * buffered positions and distances. A degenerate geometry must leave the previous solution in
 * place.
 */
using System;
using Xunit;

namespace GPS_Receiver.Tests
{
    public class CPUTests
    {
        /// <summary>
        /// All orbits share SqrtA 162.4, so a = 26373.76. IDOT and distance stay 0 unless they are
        /// set.
        /// </summary>
        static RRegister Orbit(Double OMEGA0, Double i0, Double OMEGADOT)
        {
            RRegister r = new RRegister();
            r.SqrtA = 162.4;
            r.OMEGA0 = OMEGA0;
            r.i0 = i0;
            r.OMEGADOT = OMEGADOT;
            return r;
        }

        [Fact]
        public void creatematrix_MovesTheSatelliteAtKeplersMeanMotion()
        {
            CPU cpu = new CPU();
            // An equatorial orbit whose node turns with the Earth, so only the mean anomaly moves.
            cpu.Buffer[0] = Orbit(0, 0, 7.2921151467e-05);
            cpu.creatematrix(0, 3600);
            Double a = 162.4 * 162.4;
            // Mean motion sqrt(398600.5 / a³) is about 1.474e-4 rad/s, so after 3600 s the angle
            // is about 0.531 rad. That gives X ≈ 22 750 and Y ≈ 13 350, checked to six decimal
            // places.
            Double angle = Math.Sqrt(398600.5 / (a * a * a)) * 3600;
            Assert.Equal(a * Math.Cos(angle), cpu.Buffer[0].X, 6);
            Assert.Equal(a * Math.Sin(angle), cpu.Buffer[0].Y, 6);
        }

        [Fact]
        public void make_koord_SolvesForAKnownObject()
        {
            CPU cpu = new CPU();
            cpu.Buffer[0] = Orbit(10, 55, 0);
            cpu.Buffer[1] = Orbit(130, 50, 0);
            cpu.Buffer[2] = Orbit(250, 60, 0);
            Double[] obj = { -4000, 3000, 3921.553705153094 }; // |obj|² = 7.359538e+08 - SqrtA⁴
            for (int i = 0; i < 3; i++)
            {
                cpu.creatematrix(i, 600);
                RRegister s = cpu.Buffer[i];
                // Each distance is the exact Euclidean range from the computed position to obj, so
                // the solution must return obj to six places.
                s.distance = Math.Sqrt((s.X - obj[0]) * (s.X - obj[0]) + (s.Y - obj[1]) * (s.Y - obj[1]) + (s.Z - obj[2]) * (s.Z - obj[2]));
            }
            cpu.make_koord();
            Assert.Equal(obj[0], cpu.X, 6);
            Assert.Equal(obj[1], cpu.Y, 6);
            Assert.Equal(obj[2], cpu.Z, 6);
        }

        [Fact]
        public void make_koord_KeepsThePreviousSolutionWhenTheDeterminantVanishes()
        {
            CPU cpu = new CPU();
            cpu.X = 1;
            cpu.Y = 2;
            cpu.Z = 3;
            for (int i = 0; i < 3; i++)
            {
                cpu.Buffer[i] = Orbit(120 * i, 55, 0);
                // Nodes at 0, 120 and 240 with equal distances of 20000 give make_koord nothing to
                // solve, so X, Y and Z must stay 1, 2 and 3.
                cpu.creatematrix(i, 0); // every satellite at its node: all in the equator's plane
                cpu.Buffer[i].distance = 20000;
            }
            cpu.make_koord();
            Assert.Equal(new Double[] { 1, 2, 3 }, new[] { cpu.X, cpu.Y, cpu.Z });
        }
    }
}

/*
 * Computes a receiver position from three satellites. creatematrix sets each Buffer entry's X, Y,
 * Z from its orbit parameters at a given time. make_koord then builds a 3x3 linear system from
 * those coordinates and the entries' distances, and solves it by Cramer's rule through
 * determinant. Buffer must first hold three RRegister objects, and creatematrix must run for
 * indices 0–2 before make_koord.
 */
using System;

namespace GPS_Receiver
{
    public class CPU
    {

        public Double X;
        public Double Y;
        public Double Z;

        /// <summary>
        /// Slots 0–8 hold the satellite coordinates row by row, and slots 9–11 hold the three
        /// right-hand sides.
        /// </summary>
        public Double[] M;
        public RRegister[] Buffer;

        public CPU()
        {
            //расстояния от координат 
            M = new Double[12];
            Buffer = new RRegister[3];
        }

        public void make_koord() // вычисляем координаты приёмника
        {
            Double[] mas = new Double[9];
            for (int i = 0; i < 3; i++)
            {
                mas[i * 3] = M[i * 3] = Buffer[i].X;
                mas[i * 3 + 1] = M[i * 3 + 1] = Buffer[i].Y;
                mas[i * 3 + 2] = M[i * 3 + 2] = Buffer[i].Z;
            }
             
            // Each right-hand side is (constant − distance²) / 2, and the constant is the same in
            // all three rows.
            M[9] = (7.359538e+08 - Buffer[0].distance * Buffer[0].distance) / 2;
            M[10] = (7.359538e+08 - Buffer[1].distance * Buffer[1].distance) / 2;
            M[11] = (7.359538e+08 - Buffer[2].distance * Buffer[2].distance) / 2;

            Double det = determinant(mas);
      
            // When det is zero there is no unique solution, so X, Y and Z keep their previous
            // values.
            if (det != 0 )
            {
                // Each unknown replaces one column with the right-hand sides. The next blocks
                // restore the previous column from M first, so every determinant differs from the
                // original in one column only.
                mas[0] = M[9];
                mas[3] = M[10];
                mas[6] = M[11];
                X = determinant(mas) / det;

                mas[0] = M[0];
                mas[3] = M[3];
                mas[6] = M[6];
                mas[1] = M[9];
                mas[4] = M[10];
                mas[7] = M[11];
                Y = determinant(mas) / det;


                mas[1] = M[1];
                mas[4] = M[4];
                mas[7] = M[7];
                mas[2] = M[9];
                mas[5] = M[10];
                mas[8] = M[11];
                Z = determinant(mas) / det;


            }

        }

        public double determinant(Double[] m)
        {
            Double a = m[0], b = m[1], c = m[2], d = m[3]
                 , e = m[4], f = m[5], g = m[6], h = m[7], t = m[8];
            // Rule of Sarrus for the row-major matrix [a b c; d e f; g h t].
            return a * e * t + b * f * g + c * d * h - (c * e * g + a * f * h + b * d * t);
        }

        public void creatematrix(int i,int time) //определение координат каждого спутника с учетом поправки за смещение 
        {
            Double sqrtA = Buffer[i].SqrtA;
            Double a0 = sqrtA * sqrtA;

            // Mean motion n0 = sqrt(mu / a³) (Kepler's third law), with a0 = SqrtA squared, the semi-major axis in km.
            Double n0 = Math.Sqrt(398600.5 / (a0 * a0 * a0));

            // No eccentricity is applied, so the orbit is a circle of radius a0.
            Double Mk = n0 * time;

            Double xk = a0 * Math.Cos(Mk);
            Double yk = a0 * Math.Sin(Mk);

            Double OMEGA_DOT = Buffer[i].OMEGADOT;
            Double OMEGA0 = Buffer[i].OMEGA0;
            // 7.2921151467e-05 is Earth's rotation rate in rad/s.
            Double L = OMEGA0 * Math.PI / 180 + (OMEGA_DOT - 7.2921151467e-05) * time;

            Double i0 = Buffer[i].i0;
            Double IDOT = Buffer[i].IDOT;
            Double incl = i0 * Math.PI / 180 + IDOT * time;

            // Rotates the orbital-plane point (xk, yk) by incl about the x-axis, then by L about
            // the z-axis.
            Buffer[i].X = xk * Math.Cos(L) - yk * Math.Cos(incl) * Math.Sin(L);
            Buffer[i].Y = xk * Math.Sin(L) + yk * Math.Cos(incl) * Math.Cos(L);
            Buffer[i].Z = yk * Math.Sin(incl);
        }
    }

}

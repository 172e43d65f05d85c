/*
 * Finds the outer tube limit for a bundle of m tubes on pitch tp, laid in rows offset by 0.866·tp.
 * The constructor stores count, OD and pitch and runs ShellID at once. ShellID tries a center-row
 * width, fills the rows above it, trimming each row until its end tube lies within the center
 * row's half-span d[0], and mirrors them below. It widens the center row until the total tube
 * count exceeds m. The public fields hold the last loop state and the resulting otl.
 */
using System;

namespace PRINOTRA
{
    public class TubeLayout
    {

        public int p;
        public int m;
        public int i;
        public int j;
        public int k = 2;
        public int tn;
        public int tm;
        public double tp;
        public double lp;
        public double otl;
        public double tod;

        int[] rowTubes = new int[200];
        double[] d = new double[200];

        public TubeLayout(int NoOfTubes, double TubeOD, double TubePitch)
        {
            m = NoOfTubes;
            tod = TubeOD;
            tp = TubePitch;
            ShellID();
        }

        public void ShellID()
        {
            Console.WriteLine(b.f.읝윱() + m + tod + tp);
            lp = 0.866 * tp;
            // The first trial center row is int(0.8·√m) + 1. For example, m = 400 gives 17 tubes.
            tn = tm = rowTubes[0]  = (int) (0.8 * Math.Pow(m, 0.5)) + 1;
            d[0] = tp * ((rowTubes[0]) - 1);
           
            Console.WriteLine(b.f.읝읥() + rowTubes[0] + b.f.읠() + d[0]);

            do
            {
                // The row array is cleared on every trial so that counts from a narrower center
                // row never leak into the next total.
                for (i=0;i<=199;i++)
                {
                    rowTubes[i] = 0;
                }
                tn = tm;
                rowTubes[0] = tm;
                k = 2;
                d[0] = tp * ((rowTubes[0]) - 1);
                
                // Each row above starts one tube wider than the row below it. Its end-tube
                // distance from the center combines the horizontal span (n−1)·tp with the vertical
                // offset 2·i·lp.
                for (i = 1; ((rowTubes[i] >= 0) && (k >= 2)); i++)                
                {
                    p = 0;
                    rowTubes[i] = rowTubes[i - 1] +1;
                    d[i] = Math.Pow(Math.Pow(((rowTubes[i]-1) * tp), 2) + Math.Pow((2*i*lp), 2), 0.5); 
                    Console.WriteLine(b.f.읝윗() + rowTubes[i] + b.f.읠() + d[i] + b.f.읠() + d[0]);
                    // Rows too wide for d[0] lose two tubes at a time, keeping them symmetric.
                    // Once k drops below 2, both loops stop and no further rows are added.
                    for (j = 0; ((d[i] > d[0]) && (k >= 2)); j++)
                    {
                        p = 1;
                        Console.WriteLine(b.f.읝윒() + j);
                        k = rowTubes[i] - j * 2;
                        d[i] = Math.Pow(Math.Pow(((k-1) * tp), 2) + Math.Pow((2*i*lp), 2), 0.5);
                        Console.WriteLine(b.f.읝읦() + k + b.f.읠() + d[i]);
                    }

                    if (d[i] > d[0])
                    {
                        rowTubes[i] = 0;
                    }
                    else if ((p==1) && (k>=1))
                    {
                        rowTubes[i] = k;
                    }
                }

                // Rows above the center are counted twice because the same rows are mirrored below
                // it.
                for (i = 1; i <= 199; i++)
                {
                    tn = tn + 2 * rowTubes[i];
                }
                tm = tm + 1;

              
            } while (tn <= m);
            
            // tm has already been stepped once past the center row that first exceeded m. (tm −
            // 2)·tp is therefore that row's center-to-center span, and adding one OD gives the
            // outer tube limit.
            otl = (tm - 2) * tp + tod;
            Console.WriteLine(b.f.읝윸() + tod + b.f.읠() + tp + b.f.읠() + m);
            Console.WriteLine(b.f.읝윏() + otl);
            Console.WriteLine(b.f.읝윞() + i + j);
            Console.WriteLine(b.f.읝윻() + rowTubes[0] + rowTubes[1] + rowTubes[2] + rowTubes[3] + rowTubes[4] + rowTubes[5] + rowTubes[6] + rowTubes[7] + rowTubes[8] + rowTubes[9] 
                                      + rowTubes[10] + rowTubes[11] + rowTubes[12] + rowTubes[13] + rowTubes[14] + rowTubes[15]);
        }
    }

}

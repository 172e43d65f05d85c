/*
 * Estimates a tube-bank arrangement factor by reading fitted chart curves at the std ratio and
 * interpolating between them over sld and Re. Each input is first clamped into the chart range. A
 * grid of three Re values (2000, 8000, 20000) by four sld values (1.25, 1.5, 2, 3) gives twelve
 * curves per chart. GetArrangementFactor uses f1 to f12 and GetArrangementFactorSTG uses f13 to
 * f24. In each chart, curve numbers run through Re first and then sld, so the curve for sld index
 * i and Re index j is the first curve plus 3i+j. The result interpolates linearly along sld and
 * then along Re.
 */
using System;
namespace PRINOTRA
{
	public class ArrangementFactor
	{
	
		/// <summary>
		/// These are scratch fields shared by every curve function. Each fN overwrites the ones it
		/// uses, so their values only describe the last curve evaluated and mean nothing between
		/// calls.
		/// </summary>
		private double m,n,p,q,r,s,t,u,w,Af;

		public ArrangementFactor()
		{
		
		}

        /// <summary>
        /// 取得ArrangementFactor
        /// </summary>
        public double GetArrangementFactor(double Re, double std, double sld)
        {
            // Re is clamped to 2000..20000. After this step, every finite Re falls into exactly
            // one of the two Re bands below.
            if (Re < 2000)
            {
                Re = 2000;
            }
            else if (Re > 20000)
            {
                Re = 20000;
            }

            // std is the ratio every curve is evaluated at. Clamping it to 1.25..3 keeps the fits
            // inside the range they are used over.
            if (std < 1.25)
            {
                std = 1.25;
            }
            else if (std > 3)
            {
                std = 3;
            }

            // sld is clamped to 1.25..3. After clamping, every finite sld selects one of the three
            // sld bands below.
            if (sld < 1.25)
            {
                sld = 1.25;
            }
            else if (sld > 3)
            {
                sld = 3;
            }

            // The sld bands are [1.25,1.5), [1.5,2) and [2,3]. The divisors 0.25, 0.5 and 1 are
            // each band's width, so (sld - lower bound) / width runs from 0 to 1 across the band.
            if ((sld >= 1.25) && (sld < 1.5))
            {
                // The Re bands are [2000,8000) and [8000,20000], with widths 6000 and 12000. An Re
                // of exactly 8000 uses the upper band.
                if ((Re >= 2000) && (Re < 8000))
                {
                    // Naming of the four corners: x1 is the lower sld grid line and x2 the upper
                    // one; Low is the lower Re grid line and Up the upper one. Here they are f1/f4
                    // at Re 2000 and f2/f5 at Re 8000.
                    double x1Low = f1(std);
                    double x1Up = f2(std);
                    double x2Low = f4(std);
                    double x2Up = f5(std);
                    // This interpolates along sld at each Re line. For sld 1.4 the fraction is
                    // (1.4 - 1.25) / 0.25 = 0.6, so x_SLD_Low = x1Low + 0.6 * (x2Low - x1Low).
                    double x_SLD_Low = x1Low + ((x2Low - x1Low) / 0.25 * (sld - 1.25));
                    double x_SLD_Up = x1Up + ((x2Up - x1Up) / 0.25 * (sld - 1.25));
                    // This interpolates the two sld results along Re. For Re 5000 the fraction is
                    // (5000 - 2000) / 6000 = 0.5, so the result lies midway between x_SLD_Low and
                    // x_SLD_Up.
                    double x_Re = x_SLD_Low + ((x_SLD_Up - x_SLD_Low) / 6000 * (Re - 2000));
                    // Writes the corner values and intermediate results to the console for
                    // tracing. It has no effect on the result.
                    Console.WriteLine(x1Low + "," + x1Up + "," + x2Low + "," + x2Up + "," + x_SLD_Low);
                    Console.WriteLine(x_SLD_Up + "," + x_Re);
                    return x_Re;
                }
                else if ((Re >= 8000) && (Re <= 20000))
                {
                    // The upper Re band moves one curve along in each row: Re 8000 uses f2/f5 and
                    // Re 20000 uses f3/f6.
                    double x1Low = f2(std);
                    double x1Up = f3(std);
                    double x2Low = f5(std);
                    double x2Up = f6(std);
                    double x_SLD_Low = x1Low + ((x2Low - x1Low) / 0.25 * (sld - 1.25));
                    double x_SLD_Up = x1Up + ((x2Up - x1Up) / 0.25 * (sld - 1.25));
                    // For Re 14000 the fraction is (14000 - 8000) / 12000 = 0.5.
                    double x_Re = x_SLD_Low + ((x_SLD_Up - x_SLD_Low) / 12000 * (Re - 8000));
                    return x_Re;
                }
            }
            else if ((sld >= 1.5) && (sld < 2))
            {
                // For the sld band from 1.5 to 2, the rows are the Re curves at sld 1.5 (f4 to f6)
                // and at sld 2 (f7 to f9).
                if ((Re >= 2000) && (Re < 8000))
                {
                    double x1Low = f4(std);
                    double x1Up = f5(std);
                    double x2Low = f7(std);
                    double x2Up = f8(std);
                    double x_SLD_Low = x1Low + ((x2Low - x1Low) / 0.5 * (sld - 1.5));
                    double x_SLD_Up = x1Up + ((x2Up - x1Up) / 0.5 * (sld - 1.5));
                    double x_Re = x_SLD_Low + ((x_SLD_Up - x_SLD_Low) / 6000 * (Re - 2000));
                    return x_Re;
                }
                else if ((Re >= 8000) && (Re <= 20000))
                {
                    double x1Low = f5(std);
                    double x1Up = f6(std);
                    double x2Low = f8(std);
                    double x2Up = f9(std);
                    double x_SLD_Low = x1Low + ((x2Low - x1Low) / 0.5 * (sld - 1.5));
                    double x_SLD_Up = x1Up + ((x2Up - x1Up) / 0.5 * (sld - 1.5));
                    double x_Re = x_SLD_Low + ((x_SLD_Up - x_SLD_Low) / 12000 * (Re - 8000));
                    Console.WriteLine(x1Low + "," + x1Up + "," + x2Low + "," + x2Up + "," + x_SLD_Low + "," + x_SLD_Up + "," + x_Re);
                    return x_Re;
                }
            }
            else if ((sld >= 2) && (sld <= 3))
            {
                // For the sld band from 2 to 3, the rows are the curves at sld 2 (f7 to f9) and at
                // sld 3 (f10 to f12). Because this band is closed at 3, a clamped sld of 3 lands
                // here.
                if ((Re >= 2000) && (Re < 8000))
                {
                    double x1Low = f7(std);
                    double x1Up = f8(std);
                    double x2Low = f10(std);
                    double x2Up = f11(std);
                    // The band width is 1, so sld - 2 is already the fraction. For sld 2.5, the
                    // value lies halfway between the two sld rows.
                    double x_SLD_Low = x1Low + ((x2Low - x1Low) / 1 * (sld - 2));
                    double x_SLD_Up = x1Up + ((x2Up - x1Up) / 1 * (sld - 2));
                    double x_Re = x_SLD_Low + ((x_SLD_Up - x_SLD_Low) / 6000 * (Re - 2000));
                    return x_Re;
                }
                else if ((Re >= 8000) && (Re <= 20000))
                {
                    double x1Low = f8(std);
                    double x1Up = f9(std);
                    double x2Low = f11(std);
                    double x2Up = f12(std);
                    double x_SLD_Low = x1Low + ((x2Low - x1Low) / 1 * (sld - 2));
                    double x_SLD_Up = x1Up + ((x2Up - x1Up) / 1 * (sld - 2));
                    double x_Re = x_SLD_Low + ((x_SLD_Up - x_SLD_Low) / 12000 * (Re - 8000));
                    return x_Re;
                }
            }

            // Reached only when an input is NaN. NaN fails every comparison, so it survives
            // clamping and matches no branch.
            return 0;
        }

        /// <summary>
        /// Uses the same clamping, banding and bilinear interpolation as GetArrangementFactor, but
        /// reads the second chart's curves. Here sld 1.25 uses f13 to f15, sld 1.5 uses f16 to f18,
        /// sld 2 uses f19 to f21 and sld 3 uses f22 to f24.
        /// </summary>
        public double GetArrangementFactorSTG(double Re, double std, double sld)
        {
            if (Re < 2000)
            {
                Re = 2000;
            }
            else if (Re > 20000)
            {
                Re = 20000;
            }

            if (std < 1.25)
            {
                std = 1.25;
            }
            else if (std > 3)
            {
                std = 3;
            }

            if (sld < 1.25)
            {
                sld = 1.25;
            }
            else if (sld > 3)
            {
                sld = 3;
            }

            if ((sld >= 1.25) && (sld < 1.5))
            {
                if ((Re >= 2000) && (Re < 8000))
                {
                    // Corners for sld 1.25 to 1.5 and Re 2000 to 8000 are f13/f16 at the lower Re
                    // line and f14/f17 at the upper one.
                    double x1Low = f13(std);
                    double x1Up = f14(std);
                    double x2Low = f16(std);
                    double x2Up = f17(std);
                    double x_SLD_Low = x1Low + ((x2Low - x1Low) / 0.25 * (sld - 1.25));
                    double x_SLD_Up = x1Up + ((x2Up - x1Up) / 0.25 * (sld - 1.25));
                    double x_Re = x_SLD_Low + ((x_SLD_Up - x_SLD_Low) / 6000 * (Re - 2000));
                    Console.WriteLine(x1Low + "," + x1Up + "," + x2Low + "," + x2Up + "," + x_SLD_Low);
                    Console.WriteLine(x_SLD_Up + "," + x_Re);
                    return x_Re;
                }
                else if ((Re >= 8000) && (Re <= 20000))
                {
                    double x1Low = f14(std);
                    double x1Up = f15(std);
                    double x2Low = f17(std);
                    double x2Up = f18(std);
                    double x_SLD_Low = x1Low + ((x2Low - x1Low) / 0.25 * (sld - 1.25));
                    double x_SLD_Up = x1Up + ((x2Up - x1Up) / 0.25 * (sld - 1.25));
                    double x_Re = x_SLD_Low + ((x_SLD_Up - x_SLD_Low) / 12000 * (Re - 8000));
                    return x_Re;
                }
            }
            else if ((sld >= 1.5) && (sld < 2))
            {
                if ((Re >= 2000) && (Re < 8000))
                {
                    double x1Low = f16(std);
                    double x1Up = f17(std);
                    double x2Low = f19(std);
                    double x2Up = f20(std);
                    double x_SLD_Low = x1Low + ((x2Low - x1Low) / 0.5 * (sld - 1.5));
                    double x_SLD_Up = x1Up + ((x2Up - x1Up) / 0.5 * (sld - 1.5));
                    double x_Re = x_SLD_Low + ((x_SLD_Up - x_SLD_Low) / 6000 * (Re - 2000));
                    return x_Re;
                }
                else if ((Re >= 8000) && (Re <= 20000))
                {
                    double x1Low = f17(std);
                    double x1Up = f18(std);
                    double x2Low = f20(std);
                    double x2Up = f21(std);
                    double x_SLD_Low = x1Low + ((x2Low - x1Low) / 0.5 * (sld - 1.5));
                    double x_SLD_Up = x1Up + ((x2Up - x1Up) / 0.5 * (sld - 1.5));
                    double x_Re = x_SLD_Low + ((x_SLD_Up - x_SLD_Low) / 12000 * (Re - 8000));
                    Console.WriteLine(x1Low + "," + x1Up + "," + x2Low + "," + x2Up + "," + x_SLD_Low + "," + x_SLD_Up + "," + x_Re);
                    return x_Re;
                }
            }
            else if ((sld >= 2) && (sld <= 3))
            {
                if ((Re >= 2000) && (Re < 8000))
                {
                    double x1Low = f19(std);
                    double x1Up = f20(std);
                    double x2Low = f22(std);
                    double x2Up = f23(std);
                    double x_SLD_Low = x1Low + ((x2Low - x1Low) / 1 * (sld - 2));
                    double x_SLD_Up = x1Up + ((x2Up - x1Up) / 1 * (sld - 2));
                    // (8000 - 2000) and (20000 - 8000) are the same 6000 and 12000 band widths
                    // written out as differences.
                    double x_Re = x_SLD_Low + ((x_SLD_Up - x_SLD_Low) / (8000 - 2000) * (Re - 2000));
                    return x_Re;
                }
                else if ((Re >= 8000) && (Re <= 20000))
                {
                    double x1Low = f20(std);
                    double x1Up = f21(std);
                    double x2Low = f23(std);
                    double x2Up = f24(std);
                    double x_SLD_Low = x1Low + ((x2Low - x1Low) / 1 * (sld - 2));
                    double x_SLD_Up = x1Up + ((x2Up - x1Up) / 1 * (sld - 2));
                    double x_Re = x_SLD_Low + ((x_SLD_Up - x_SLD_Low) / (20000 - 8000) * (Re - 8000));
                    return x_Re;
                }
            }

            // As in GetArrangementFactor, this is reached only for NaN input.
            return 0;
        }

        /// <summary>
        /// Saturating fit (m*n + p*ratio^q) / (n + ratio^q). With q negative, ratio^q shrinks as
        /// ratio grows, so the value moves from near p toward m. At ratio 1, ratio^q is 1 and the
        /// result is (m*n + p) / (n + 1).
        /// </summary>
        private double f1(double ratio)
        {
            m = 0.65622613;
            n = 0.024373722;
            p = 1.115399;
            q = -7.7436997;

            // The same formula is used by f2 to f5, f7, f11, f12, f23 and f24; only the four
            // constants differ.
            Af = (m * n + p * Math.Pow(ratio, q)) / (n + Math.Pow(ratio, q));
            Console.WriteLine("a=" + ratio + "," + Af);
            
            return Af;
        }

        private double f2(double ratio)
        {
            m = 0.80940868;
            n = 0.014549061;
            p = 1.0690207;
            q = -9.5796934;

            Af = (m * n + p * Math.Pow(ratio, q)) / (n + Math.Pow(ratio, q));

            return Af;
        }

        private double f3(double ratio)
        {
            m = 0.90409817;
            n = 0.012765111;
            p = 1.0173981;
            q = -11.786731;

            Af = (m * n + p * Math.Pow(ratio, q)) / (n + Math.Pow(ratio, q));

            return Af;
        }

        private double f4(double ratio)
        {
            m = 0.65622613;
            n = 0.024373722;
            p = 1.115399;
            q = -7.7436997;

            Af = (m * n + p * Math.Pow(ratio, q)) / (n + Math.Pow(ratio, q));
            return Af;
        }

        private double f5(double ratio)
        {
            m = 0.80931745;
            n = 0.019230759;
            p = 1.087372;
            q = -9.2774662;

            Af = (m * n + p * Math.Pow(ratio, q)) / (n + Math.Pow(ratio, q));

            return Af;
        }

        /// <summary>
        /// Fifth-degree polynomial in ratio with constant term m.
        /// </summary>
        private double f6(double ratio)
        {
            m = 13.91433;
            n = -30.967682;
            p = 28.636139;
            q = -12.80748;
            r = 2.7779846;
            s = -0.23474169;
            Af = m + n * ratio + p * ratio * ratio + q * Math.Pow(ratio, 3) + r * Math.Pow(ratio, 4) + s * Math.Pow(ratio, 5);

            return Af;
        }

        private double f7(double ratio)
        {
            m = 0.94175114;
            n = 0.26517443;
            p = 1.1551395;
            q = -4.1115656;

            Af = (m * n + p * Math.Pow(ratio, q)) / (n + Math.Pow(ratio, q));

            return Af;
        }

        /// <summary>
        /// Rational fit (m + n*ratio) / (1 + p*ratio + q*ratio²). Unlike the other curves, it uses
        /// m as the numerator constant, not as a limit.
        /// </summary>
        private double f8(double ratio)
        {
            m = 25.900007;
            n = 81.616182;
            p = 106.15939;
            q = -6.0378968;

            Af = (m + n * ratio) / (1 + p * ratio + q * ratio * ratio);

            return Af;
        }

        /// <summary>
        /// Cubic polynomial in ratio.
        /// </summary>
        private double f9(double ratio)
        {
            m = 0.98571223;
            n = 0.028099254;
            p = -0.018097807;
            q = 0.0038100612;

            Af = m + n * ratio + p * ratio * ratio + q * Math.Pow(ratio, 3);

            return Af;
        }

        /// <summary>
        /// Quadratic in ratio. It uses only m, n and p.
        /// </summary>
        private double f10(double ratio)
        {
            m = 0.59993548;
            n = 0.44834409;
            p = -0.10494624;

            Af = m + n * ratio + p * ratio * ratio;

            return Af;
        }

        /// <summary>
        /// Same saturating form as f1, but q is positive, so ratio^q grows with ratio and the value
        /// moves from near m toward p as ratio rises.
        /// </summary>
        private double f11(double ratio)
        {
            m = 0.91264955;
            n = 5.000715;
            p = 1.0203441;
            q = 9.5236384;

            Af = (m * n + p * Math.Pow(ratio, q)) / (n + Math.Pow(ratio, q));

            return Af;
        }

        private double f12(double ratio)
        {
            m = 0.90776134;
            n = 7.1584465;
            p = 1.0011921;
            q = 7.9603057;

            Af = (m * n + p * Math.Pow(ratio, q)) / (n + Math.Pow(ratio, q));

            return Af;
        }

        /// <summary>
        /// Fourth-degree polynomial in ratio. f14 to f22 share this form and differ only in their
        /// coefficients.
        /// </summary>
        private double f13(double ratio)
        {
            m = 4.3172213;
            n = -6.0287519;
            p = 4.1423731;
            q = -1.2051334;
            r = 0.1269911;

            Af = m + n * ratio + p * ratio * ratio + q * Math.Pow(ratio, 3) + r * Math.Pow(ratio, 4);

            return Af;
        }

        private double f14(double ratio)
        {
            m = 1.8090594;
            n = -1.2899794;
            p = 0.82001728;
            q = -0.21284407;
            r = 0.019598927;

            Af = m + n * ratio + p * ratio * ratio + q * Math.Pow(ratio, 3) + r * Math.Pow(ratio, 4);

            return Af;
        }

        private double f15(double ratio)
        {
            m = 3.1282318;
            n = -4.036695;
            p = 2.7744106;
            q = -0.79859141;
            r = 0.082890443;

            Af = m + n * ratio + p * ratio * ratio + q * Math.Pow(ratio, 3) + r * Math.Pow(ratio, 4);

            return Af;
        }

        private double f16(double ratio)
        {
            m = 1.758252;
            n = -1.006932;
            p = 0.53806855;
            q = -0.096891069;
            r = 0.0036541472;

            Af = m + n * ratio + p * ratio * ratio + q * Math.Pow(ratio, 3) + r * Math.Pow(ratio, 4);

            return Af;
        }

        private double f17(double ratio)
        {
            m = -1.4228199;
            n = 4.4316287;
            p = -2.9242459;
            q = 0.85343467;
            r = -0.091933198;

            Af = m + n * ratio + p * ratio * ratio + q * Math.Pow(ratio, 3) + r * Math.Pow(ratio, 4);

            return Af;
        }

        private double f18(double ratio)
        {
            m = 3.4682484;
            n = -4.6500666;
            p = 3.1466648;
            q = -0.89415842;
            r = 0.091780811;

            Af = m + n * ratio + p * ratio * ratio + q * Math.Pow(ratio, 3) + r * Math.Pow(ratio, 4);

            return Af;
        }

        private double f19(double ratio)
        {
            m = 1.0580522;
            n = -0.12647239;
            p = 0.15101776;
            q = -0.043420073;
            r = 0.0036363842;

            Af = m + n * ratio + p * ratio * ratio + q * Math.Pow(ratio, 3) + r * Math.Pow(ratio, 4);

            return Af;
        }

        private double f20(double ratio)
        {
            m = -2.173231;
            n = 5.7906218;
            p = -3.9034964;
            q = 1.1585115;
            r = -0.12638244;

            Af = m + n * ratio + p * ratio * ratio + q * Math.Pow(ratio, 3) + r * Math.Pow(ratio, 4);

            return Af;
        }

        private double f21(double ratio)
        {
            m = 2.8885649;
            n = -3.3441278;
            p = 2.0594954;
            q = -0.52326534;
            r = 0.047364498;

            Af = m + n * ratio + p * ratio * ratio + q * Math.Pow(ratio, 3) + r * Math.Pow(ratio, 4);

            return Af;
        }

        private double f22(double ratio)
        {
            m = -0.31323461;
            n = 2.1474872;
            p = -1.2949002;
            q = 0.36124416;
            r = -0.038255775;

            Af = m + n * ratio + p * ratio * ratio + q * Math.Pow(ratio, 3) + r * Math.Pow(ratio, 4);

            return Af;
        }

        /// <summary>
        /// Saturating form with positive q. The large n keeps the value close to m until ratio^q
        /// becomes comparable to n.
        /// </summary>
        private double f23(double ratio)
        {
            m = 0.94648871;
            n = 255.59238;
            p = 1.0618507;
            q = 8.8095629;

            Af = (m * n + p * Math.Pow(ratio, q)) / (n + Math.Pow(ratio, q));

            return Af;
        }

        /// <summary>
        /// Saturating form with a small positive q, so it moves gradually from m toward p over the
        /// clamped std range.
        /// </summary>
        private double f24(double ratio)
        {
            m = 0.90719538;
            n = 13.556406;
            p = 1.088939;
            q = 2.8188429;

            Af = (m * n + p * Math.Pow(ratio, q)) / (n + Math.Pow(ratio, q));

            return Af;
        }
	}
}

/*
 * Computes a value from three inputs by evaluating fixed fitted curves of one input and blending
 * them with bilinear interpolation over the other two. Both public methods clamp level to
 * 2000–20000 and input and factor to 1.25–3.0. They then pick a factor band (1.25–1.5, 1.5–2.0 or
 * 2.0–3.0) and a level band (2000–8000 or 8000–20000), and evaluate four curves at that cell's
 * corners. The corner values are interpolated along factor at each level corner, then along level
 * between those two results. 옭 draws on the Primary curve set and 엩 on the Secondary set, and
 * otherwise their control flow is identical. Every curve method writes the shared coefficient
 * fields and result before reading them, so nothing carries over between calls, though all calls
 * on one instance share those fields.
 */
using System;

namespace 옭
{
    /// <summary>
    /// Needs no setup: each public call is self-contained apart from the scratch fields below.
    /// </summary>
    public class 역
    {
        /// <summary>
        /// Scratch storage for curve coefficients. Each curve method assigns the ones its formula
        /// uses (three to six of them) immediately before computing, so a value left by an earlier
        /// call is never read.
        /// </summary>
        private double coefficient7;
        private double coefficient1;
        private double coefficient2;
        private double coefficient3;
        private double coefficient4;
        private double coefficient5;
        private double coefficient6;
        private double coefficient8;
        private double coefficient9;
        
        // Result variable used across methods
        private double result;
                        
        /// <summary>
        /// Nothing to initialise, because coefficient fields get their values inside each curve
        /// method.
        /// </summary>
        public 역()
        {
        }

        /// <summary>
        /// Returns the Primary-set value at (level, input, factor). input only reaches the curve
        /// methods as x, while level and factor choose the cell and the interpolation weights.
        /// Example: level 25000 and factor 0.9 clamp to 20000 and 1.25, which selects the first
        /// factor band and the upper level band. The factor weight is then 0 and the level weight
        /// 1, so the result is exactly PrimaryFactor125Level20000(input).
        /// </summary>
        public double 옭(double level, double input, double factor)
        {
            // Clamp input values to valid ranges
            if (level < 2000)
            {
                // After clamping, every finite level and factor matches one band below. A NaN
                // fails all comparisons, skips every clamp and every band, and ends at the final
                // return 0.
                level = 2000;
            }
            else if (level > 20000)
            {
                level = 20000;
            }

            // Clamping means every curve is only ever evaluated for x in [1.25, 3.0].
            if (input < 1.25)
            {
                input = 1.25;
            }
            else if (input > 3.0)
            {
                input = 3.0;
            }

            // The interpolation divisors below are band widths: 0.25, 0.5 and 1.0 for the three
            // factor bands, and 6000 and 12000 for the two level bands.
            if (factor < 1.25)
            {
                factor = 1.25;
            }
            else if (factor > 3.0)
            {
                factor = 3.0;
            }

            // Linear interpolation over the tabulated ranges
            if (factor >= 1.25 && factor < 1.5)
            {
                // Lower bounds are inclusive and upper bounds exclusive, except at the top, so a
                // boundary value such as level 8000 or factor 1.5 goes to the higher band with
                // weight 0. That gives the same value the lower band reaches at its limit, so the
                // result stays continuous across bands.
                if (level >= 2000 && level < 8000)
                {
                    // The four corner curves of this cell are factor 125 and 150 at level 2000 and
                    // 8000, all evaluated at the same input.
                    double lowFactorLowLevel = PrimaryFactor125Level2000(input);
                    double lowFactorHighLevel = PrimaryFactor125Level8000(input);
                    double highFactorLowLevel = PrimaryFactor150Level2000(input);
                    double highFactorHighLevel = PrimaryFactor150Level8000(input);
                    // Blends along factor with weight (factor − 1.25) / 0.25, once at each level
                    // corner. Example: factor 1.375 gives weight 0.5, the midpoint of the 125 and
                    // 150 curves.
                    double lowLevelValue = lowFactorLowLevel + (highFactorLowLevel - lowFactorLowLevel) / 0.25 * (factor - 1.25);
                    double highLevelValue = lowFactorHighLevel + (highFactorHighLevel - lowFactorHighLevel) / 0.25 * (factor - 1.25);
                    // Blends along level with weight (level − 2000) / 6000. Level 5000 gives 0.5,
                    // so with factor 1.375 the result is the mean of all four corner values.
                    double value = lowLevelValue + (highLevelValue - lowLevelValue) / 6000 * (level - 2000);

                    // Writes the four corner values and the lower-level blend to the console,
                    // joined with text from a.b.왡(). Only this cell and the 1.5–2.0 / 8000–20000
                    // cell print here.
                    Console.WriteLine(lowFactorLowLevel.ToString() + a.b.왡() + lowFactorHighLevel.ToString() + a.b.왡() + highFactorLowLevel.ToString() + a.b.왡() + highFactorHighLevel.ToString() + a.b.왡() + lowLevelValue.ToString());
                    Console.WriteLine(highLevelValue.ToString() + a.b.왡() + value.ToString());
                    return value;
                }
                else if (level >= 8000 && level <= 20000)
                {
                    // In the upper level band the corners move to the 8000 and 20000 curves, and
                    // the level weight uses the 12000-wide span.
                    double lowFactorLowLevel = PrimaryFactor125Level8000(input);
                    double lowFactorHighLevel = PrimaryFactor125Level20000(input);
                    double highFactorLowLevel = PrimaryFactor150Level8000(input);
                    double highFactorHighLevel = PrimaryFactor150Level20000(input);
                    double lowLevelValue = lowFactorLowLevel + (highFactorLowLevel - lowFactorLowLevel) / 0.25 * (factor - 1.25);
                    double highLevelValue = lowFactorHighLevel + (highFactorHighLevel - lowFactorHighLevel) / 0.25 * (factor - 1.25);

                    // Example: level 14000 gives (14000 − 8000) / 12000 = 0.5.
                    double value = lowLevelValue + (highLevelValue - lowLevelValue) / 12000 * (level - 8000);
                    return value;
                }
            }
            else if (factor >= 1.5 && factor < 2.0)
            {
                // Middle factor band: the corners are the 150 and 200 curves and the weight is
                // (factor − 1.5) / 0.5, so factor 1.75 blends them equally.
                if (level >= 2000 && level < 8000)
                {
                    double lowFactorLowLevel = PrimaryFactor150Level2000(input);
                    double lowFactorHighLevel = PrimaryFactor150Level8000(input);
                    double highFactorLowLevel = PrimaryFactor200Level2000(input);
                    double highFactorHighLevel = PrimaryFactor200Level8000(input);
                    double lowLevelValue = lowFactorLowLevel + (highFactorLowLevel - lowFactorLowLevel) / 0.5 * (factor - 1.5);
                    double highLevelValue = lowFactorHighLevel + (highFactorHighLevel - lowFactorHighLevel) / 0.5 * (factor - 1.5);

                    double value = lowLevelValue + (highLevelValue - lowLevelValue) / 6000 * (level - 2000);
                    return value;
                }
                else if (level >= 8000 && level <= 20000)
                {
                    double lowFactorLowLevel = PrimaryFactor150Level8000(input);
                    double lowFactorHighLevel = PrimaryFactor150Level20000(input);
                    double highFactorLowLevel = PrimaryFactor200Level8000(input);
                    double highFactorHighLevel = PrimaryFactor200Level20000(input);
                    double lowLevelValue = lowFactorLowLevel + (highFactorLowLevel - lowFactorLowLevel) / 0.5 * (factor - 1.5);
                    double highLevelValue = lowFactorHighLevel + (highFactorHighLevel - lowFactorHighLevel) / 0.5 * (factor - 1.5);
                    double value = lowLevelValue + (highLevelValue - lowLevelValue) / 12000 * (level - 8000);

                    // Prints all four corners, both factor blends and the final value on one line.
                    Console.WriteLine(lowFactorLowLevel.ToString() + a.b.왡() + lowFactorHighLevel.ToString() + a.b.왡() + highFactorLowLevel.ToString() + a.b.왡() + highFactorHighLevel.ToString() + a.b.왡() + lowLevelValue.ToString() + a.b.왡() + highLevelValue.ToString() + a.b.왡() + value.ToString());

                    return value;
                }
            }
            else if(factor >= 2.0 && factor <= 3.0)
            {
                // The top factor band includes 3.0 itself. Its divisor of 1.0 makes the weight
                // simply factor − 2.0, so a clamped factor of 3.0 uses the 300 curves alone.
                if (level >= 2000 && level < 8000)
                {
                    double lowFactorLowLevel = PrimaryFactor200Level2000(input);
                    double lowFactorHighLevel = PrimaryFactor200Level8000(input);
                    double highFactorLowLevel = PrimaryFactor300Level2000(input);
                    double highFactorHighLevel = PrimaryFactor300Level8000(input);
                    double lowLevelValue = lowFactorLowLevel + (highFactorLowLevel - lowFactorLowLevel) / 1.0 * (factor - 2.0);
                    double highLevelValue = lowFactorHighLevel + (highFactorHighLevel - lowFactorHighLevel) / 1.0 * (factor - 2.0);
                    double value = lowLevelValue + (highLevelValue - lowLevelValue) / 6000 * (level - 2000);

                    return value;

                }
                else if(level >= 8000 && level <= 20000)
                {
                    // Example: factor 2.5 and level 20000 give factor weight 0.5 and level weight
                    // 1, so the result is the mean of the 200 and 300 curves at level 20000.
                    double lowFactorLowLevel = PrimaryFactor200Level8000(input);
                    double lowFactorHighLevel = PrimaryFactor200Level20000(input);
                    double highFactorLowLevel = PrimaryFactor300Level8000(input);
                    double highFactorHighLevel = PrimaryFactor300Level20000(input);
                    double lowLevelValue = lowFactorLowLevel + (highFactorLowLevel - lowFactorLowLevel) / 1.0 * (factor - 2.0);
                    double highLevelValue = lowFactorHighLevel + (highFactorHighLevel - lowFactorHighLevel) / 1.0 * (factor - 2.0);
                    double value = lowLevelValue + (highLevelValue - lowLevelValue) / 12000 * (level - 8000);

                    return value;
                }
            }

            // Reached only when no band matched, which after clamping happens only for a NaN level
            // or factor.
            return 0;
        }

        /// <summary>
        /// Uses the same clamping, cell selection and two-step interpolation as 옭, but every corner
        /// value comes from the Secondary curve set. The same two cells print intermediate values.
        /// </summary>
        public double 엩(double level, double input, double factor)
        {
            // Clamp input values to valid ranges
            if (level < 2000)
            {
                level = 2000;
            }
            else if (level > 20000)
            {
                level = 20000;
            }

            if (input < 1.25)
            {
                input = 1.25;
            }
            else if (input > 3.0)
            {
                input = 3.0;
            }

            if (factor < 1.25)
            {
                factor = 1.25;
            }
            else if (factor > 3.0)
            {
                factor = 3.0;
            }

            // Linear interpolation over the tabulated ranges
            if (factor >= 1.25 && factor < 1.5)
            {
                if (level >= 2000 && level < 8000)
                {
                    // Corner curves come from the Secondary set, and the weights are computed
                    // exactly as in the matching cell of 옭.
                    double lowFactorLowLevel = SecondaryFactor125Level2000(input);
                    double lowFactorHighLevel = SecondaryFactor125Level8000(input);
                    double highFactorLowLevel = SecondaryFactor150Level2000(input);
                    double highFactorHighLevel = SecondaryFactor150Level8000(input);
                    double lowLevelValue = lowFactorLowLevel + (highFactorLowLevel - lowFactorLowLevel) / 0.25 * (factor - 1.25);
                    double highLevelValue = lowFactorHighLevel + (highFactorHighLevel - lowFactorHighLevel) / 0.25 * (factor - 1.25);
                    double value = lowLevelValue + (highLevelValue - lowLevelValue) / 6000 * (level - 2000);

                    Console.WriteLine(lowFactorLowLevel.ToString() + a.b.왡() + lowFactorHighLevel.ToString() + a.b.왡() + highFactorLowLevel.ToString() + a.b.왡() + highFactorHighLevel.ToString() + a.b.왡() + lowLevelValue.ToString());
                    Console.WriteLine(highLevelValue.ToString() + a.b.왡() + value.ToString());

                    return value;
                }
                else if (level >= 8000 && level <= 20000)
                {
                    double lowFactorLowLevel = SecondaryFactor125Level8000(input);
                    double lowFactorHighLevel = SecondaryFactor125Level20000(input);
                    double highFactorLowLevel = SecondaryFactor150Level8000(input);
                    double highFactorHighLevel = SecondaryFactor150Level20000(input);
                    double lowLevelValue = lowFactorLowLevel + (highFactorLowLevel - lowFactorLowLevel) / 0.25 * (factor - 1.25);
                    double highLevelValue = lowFactorHighLevel + (highFactorHighLevel - lowFactorHighLevel) / 0.25 * (factor - 1.25);

                    double value = lowLevelValue + (highLevelValue - lowLevelValue) / 12000 * (level - 8000);
                    return value;
                }
            }
            else if (factor >= 1.5 && factor < 2.0)
            {
                if (level >= 2000 && level < 8000)
                {
                    double lowFactorLowLevel = SecondaryFactor150Level2000(input);
                    double lowFactorHighLevel = SecondaryFactor150Level8000(input);
                    double highFactorLowLevel = SecondaryFactor200Level2000(input);
                    double highFactorHighLevel = SecondaryFactor200Level8000(input);
                    double lowLevelValue = lowFactorLowLevel + (highFactorLowLevel - lowFactorLowLevel) / 0.5 * (factor - 1.5);
                    double highLevelValue = lowFactorHighLevel + (highFactorHighLevel - lowFactorHighLevel) / 0.5 * (factor - 1.5);
                    double value = lowLevelValue + (highLevelValue - lowLevelValue) / 6000 * (level - 2000);

                    return value;
                }
                else if (level >= 8000 && level <= 20000)
                {
                    double lowFactorLowLevel = SecondaryFactor150Level8000(input);
                    double lowFactorHighLevel = SecondaryFactor150Level20000(input);
                    double highFactorLowLevel = SecondaryFactor200Level8000(input);
                    double highFactorHighLevel = SecondaryFactor200Level20000(input);
                    double lowLevelValue = lowFactorLowLevel + (highFactorLowLevel - lowFactorLowLevel) / 0.5 * (factor - 1.5);
                    double highLevelValue = lowFactorHighLevel + (highFactorHighLevel - lowFactorHighLevel) / 0.5 * (factor - 1.5);
                    double value = lowLevelValue + (highLevelValue - lowLevelValue) / 12000 * (level - 8000);

                    // Same console output as the matching cell of 옭.
                    Console.WriteLine(lowFactorLowLevel.ToString() + a.b.왡() + lowFactorHighLevel.ToString() + a.b.왡() + highFactorLowLevel.ToString() + a.b.왡() + highFactorHighLevel.ToString() + a.b.왡() + lowLevelValue.ToString() + a.b.왡() + highLevelValue.ToString() + a.b.왡() + value.ToString());

                    return value;
                }
            }
            else if (factor >= 2.0 && factor <= 3.0)
            {
                if (level >= 2000 && level < 8000)
                {
                    double lowFactorLowLevel = SecondaryFactor200Level2000(input);
                    double lowFactorHighLevel = SecondaryFactor200Level8000(input);
                    double highFactorLowLevel = SecondaryFactor300Level2000(input);
                    double highFactorHighLevel = SecondaryFactor300Level8000(input);
                    double lowLevelValue = lowFactorLowLevel + (highFactorLowLevel - lowFactorLowLevel) / 1.0 * (factor - 2.0);
                    double highLevelValue = lowFactorHighLevel + (highFactorHighLevel - lowFactorHighLevel) / 1.0 * (factor - 2.0);
                    double value = lowLevelValue + (highLevelValue - lowLevelValue) / 6000 * (level - 2000);

                    return value;
                }
                else if (level >= 8000 && level <= 20000)
                {
                    double lowFactorLowLevel = SecondaryFactor200Level8000(input);
                    double lowFactorHighLevel = SecondaryFactor200Level20000(input);
                    double highFactorLowLevel = SecondaryFactor300Level8000(input);
                    double highFactorHighLevel = SecondaryFactor300Level20000(input);
                    double lowLevelValue = lowFactorLowLevel + (highFactorLowLevel - lowFactorLowLevel) / 1.0 * (factor - 2.0);
                    double highLevelValue = lowFactorHighLevel + (highFactorHighLevel - lowFactorHighLevel) / 1.0 * (factor - 2.0);
                    double value = lowLevelValue + (highLevelValue - lowLevelValue) / 12000 * (level - 8000);

                    return value;
                }
            }

            // Same fall-through as in 옭: only a NaN level or factor reaches here.
            return 0;
        }

        /// <summary>
        /// Saturating curve (a·b + c·x^d) / (b + x^d): when x^d is large the result nears c, and
        /// when it is small the result nears a. With this negative d, x = 1.25 gives x^d ≈ 0.178
        /// and a result of about 1.06, while x = 3.0 gives x^d ≈ 0.0002 and a result of about 0.66.
        /// </summary>
        private double PrimaryFactor125Level2000(double x)
        {
            coefficient1 = 0.65622613;
            coefficient2 = 0.024373722;
            coefficient3 = 1.115399;
            coefficient4 = -7.7436997;

            // For x in 1.25–3.0 both b and x^d are positive here, so the denominator cannot reach
            // zero.
            result = (coefficient1 * coefficient2 + coefficient3 * Math.Pow(x, coefficient4)) / (coefficient2 + Math.Pow(x, coefficient4));

            // Writes x and the result to the console, around text from a.b.왐() and a.b.왡().
            Console.WriteLine(a.b.왐() + x.ToString() + a.b.왡() + result.ToString());

            return result;
        }

        /// <summary>
        /// Same saturating form with a steeper exponent (about −9.58), so x^d shrinks faster and
        /// the value settles near coefficient1 (about 0.81) sooner as x grows.
        /// </summary>
        private double PrimaryFactor125Level8000(double x)
        {
            coefficient1 = 0.80940868;
            coefficient2 = 0.014549061;
            coefficient3 = 1.0690207;
            coefficient4 = -9.5796934;

            result = (coefficient1 * coefficient2 + coefficient3 * Math.Pow(x, coefficient4)) / (coefficient2 + Math.Pow(x, coefficient4));
            return result;
        }

        private double PrimaryFactor125Level20000(double x)
        {
            coefficient1 = 0.90409817;
            coefficient2 = 0.012765111;
            coefficient3 = 1.0173981;
            coefficient4 = -11.786731;

            result = (coefficient1 * coefficient2 + coefficient3 * Math.Pow(x, coefficient4)) / (coefficient2 + Math.Pow(x, coefficient4));
            return result;
        }

        private double PrimaryFactor150Level2000(double x)
        {
            coefficient1 = 0.65622613;
            coefficient2 = 0.024373722;
            coefficient3 = 1.115399;
            coefficient4 = -7.7436997;

            result = (coefficient1 * coefficient2 + coefficient3 * Math.Pow(x, coefficient4)) / (coefficient2 + Math.Pow(x, coefficient4));
            return result;
        }

        private double PrimaryFactor150Level8000(double x)
        {
            coefficient1 = 0.80931745;
            coefficient2 = 0.019230759;
            coefficient3 = 1.087372;
            coefficient4 = -9.2774662;

            result = (coefficient1 * coefficient2 + coefficient3 * Math.Pow(x, coefficient4)) / (coefficient2 + Math.Pow(x, coefficient4));
            return result;
        }

        /// <summary>
        /// Fifth-degree polynomial: coefficient1 is the constant term and coefficient6 multiplies
        /// x^5.
        /// </summary>
        private double PrimaryFactor150Level20000(double x)
        {
            coefficient1 = 13.91433;
            coefficient2 = -30.967682;
            coefficient3 = 28.636139;
            coefficient4 = -12.80748;
            coefficient5 = 2.7779846;
            coefficient6 = -0.23474169;

            result = coefficient1 + coefficient2 * x + coefficient3 * x * x + coefficient4 * Math.Pow(x, 3) + coefficient5 * Math.Pow(x, 4) + coefficient6 * Math.Pow(x, 5);
            return result;
        }

        private double PrimaryFactor200Level2000(double x)
        {
            coefficient1 = 0.94175114;
            coefficient2 = 0.26517443;
            coefficient3 = 1.1551395;
            coefficient4 = -4.1115656;

            result = (coefficient1 * coefficient2 + coefficient3 * Math.Pow(x, coefficient4)) / (coefficient2 + Math.Pow(x, coefficient4));
            return result;
        }

        /// <summary>
        /// Rational curve (a + b·x) / (1 + c·x + d·x²), whose denominator crosses zero only near x
        /// ≈ 17.6, far above the clamped input range. At x = 2 numerator and denominator are both
        /// about 189.1, giving about 1.0. At x = 1.25 the value is about 1.03.
        /// </summary>
        private double PrimaryFactor200Level8000(double x)
        {
            coefficient1 = 25.900007;
            coefficient2 = 81.616182;
            coefficient3 = 106.15939;
            coefficient4 = -6.0378968;

            result = (coefficient1 + coefficient2 * x) / (1 + coefficient3 * x + coefficient4 * x * x);
            return result;
        }

        /// <summary>
        /// Cubic polynomial, giving about 1.000 at x = 1.25 and about 1.010 at x = 3.0.
        /// </summary>
        private double PrimaryFactor200Level20000(double x)
        {
            coefficient1 = 0.98571223;
            coefficient2 = 0.028099254;
            coefficient3 = -0.018097807;
            coefficient4 = 0.0038100612;

            result = coefficient1 + coefficient2 * x + coefficient3 * x * x + coefficient4 * Math.Pow(x, 3);
            return result;
        }

        /// <summary>
        /// Quadratic a + b·x + c·x², giving about 0.996 at x = 1.25 and about 1.000 at x = 3.0.
        /// </summary>
        private double PrimaryFactor300Level2000(double x)
        {
            coefficient1 = 0.59993548;
            coefficient2 = 0.44834409;
            coefficient3 = -0.10494624;

            result = coefficient1 + coefficient2 * x + coefficient3 * x * x;
            return result;
        }

        /// <summary>
        /// Saturating form with a positive exponent, so the ends swap compared with the
        /// negative-exponent curves: small x gives about coefficient1 and large x about
        /// coefficient3. At x = 1.25, x^d ≈ 8.4 and the result is about 0.98. At x = 3.0, x^d ≈
        /// 35000 and the result is about 1.02.
        /// </summary>
        private double PrimaryFactor300Level8000(double x)
        {
            coefficient1 = 0.91264955;
            coefficient2 = 5.000715;
            coefficient3 = 1.0203441;
            coefficient4 = 9.5236384;

            result = (coefficient1 * coefficient2 + coefficient3 * Math.Pow(x, coefficient4)) / (coefficient2 + Math.Pow(x, coefficient4));
            return result;
        }

        private double PrimaryFactor300Level20000(double x)
        {
            coefficient1 = 0.90776134;
            coefficient2 = 7.1584465;
            coefficient3 = 1.0011921;
            coefficient4 = 7.9603057;

            result = (coefficient1 * coefficient2 + coefficient3 * Math.Pow(x, coefficient4)) / (coefficient2 + Math.Pow(x, coefficient4));
            return result;
        }

        /// <summary>
        /// Quartic polynomial written term by term, using Math.Pow for the cubic and quartic terms.
        /// Most Secondary curves share this form, each with its own five coefficients.
        /// </summary>
        private double SecondaryFactor125Level2000(double x)
        {
            coefficient1 = 4.3172213;
            coefficient2 = -6.0287519;
            coefficient3 = 4.1423731;
            coefficient4 = -1.2051334;
            coefficient5 = 0.1269911;

            // Example: x = 2 gives 4.317 − 12.058 + 16.569 − 9.641 + 2.032 ≈ 1.22.
            result = coefficient1 + coefficient2 * x + coefficient3 * x * x + coefficient4 * Math.Pow(x, 3)+ coefficient5 * Math.Pow(x, 4);
            return result;
        }
             /// <summary>
             /// Same quartic form as the other Secondary polynomials; only the coefficients differ.
             /// </summary>
             private double SecondaryFactor125Level8000(double x)
        {
            coefficient1 = 1.8090594;
            coefficient2 = -1.2899794;
            coefficient3 = 0.82001728;
            coefficient4 = -0.21284407;
            coefficient5 = 0.019598927;

            result = coefficient1 + coefficient2 * x + coefficient3 * x * x + coefficient4 * Math.Pow(x, 3) + coefficient5 * Math.Pow(x, 4);
            return result;
        }

        private double SecondaryFactor125Level20000(double x)
        {
            coefficient1 = 3.1282318;
            coefficient2 = -4.036695;
            coefficient3 = 2.7744106;
            coefficient4 = -0.79859141;
            coefficient5 = 0.082890443;

            result = coefficient1 + coefficient2 * x + coefficient3 * x * x + coefficient4 * Math.Pow(x, 3) + coefficient5 * Math.Pow(x, 4);
            return result;
        }

        private double SecondaryFactor150Level2000(double x)
        {
            coefficient1 = 1.758252;
            coefficient2 = -1.006932;
            coefficient3 = 0.53806855;
            coefficient4 = -0.096891069;
            coefficient5 = 0.0036541472;

            result = coefficient1 + coefficient2 * x + coefficient3 * x * x + coefficient4 * Math.Pow(x, 3) + coefficient5 * Math.Pow(x, 4);
            return result;
        }

        private double SecondaryFactor150Level8000(double x)
        {
            coefficient1 = -1.4228199;
            coefficient2 = 4.4316287;
            coefficient3 = -2.9242459;
            coefficient4 = 0.85343467;
            coefficient5 = -0.091933198;

            result = coefficient1 + coefficient2 * x + coefficient3 * x * x + coefficient4 * Math.Pow(x, 3) + coefficient5 * Math.Pow(x, 4);
            return result;
        }

        private double SecondaryFactor150Level20000(double x)
        {
            coefficient1 = 3.4682484;
            coefficient2 = -4.6500666;
            coefficient3 = 3.1466648;
            coefficient4 = -0.89415842;
            coefficient5 = 0.091780811;

            result = coefficient1 + coefficient2 * x + coefficient3 * x * x + coefficient4 * Math.Pow(x, 3) + coefficient5 * Math.Pow(x, 4);
            return result;
        }

        private double SecondaryFactor200Level2000(double x)
        {
            coefficient1 = 1.0580522;
            coefficient2 = -0.12647239;
            coefficient3 = 0.15101776;
            coefficient4 = -0.043420073;
            coefficient5 = 0.0036363842;

            result = coefficient1 + coefficient2 * x + coefficient3 * x * x + coefficient4 * Math.Pow(x, 3) + coefficient5 * Math.Pow(x, 4);
            return result;
        }

        private double SecondaryFactor200Level8000(double x)
        {
            coefficient1 = -2.173231;
            coefficient2 = 5.7906218;
            coefficient3 = -3.9034964;
            coefficient4 = 1.1585115;
            coefficient5 = -0.12638244;

            result = coefficient1 + coefficient2 * x + coefficient3 * x * x + coefficient4 * Math.Pow(x, 3) + coefficient5 * Math.Pow(x, 4);
            return result;
        }

        private double SecondaryFactor200Level20000(double x)
        {
            coefficient1 = 2.8885649;
            coefficient2 = -3.3441278;
            coefficient3 = 2.0594954;
            coefficient4 = -0.52326534;
            coefficient5 = 0.047364498;

            result = coefficient1 + coefficient2 * x + coefficient3 * x * x + coefficient4 * Math.Pow(x, 3) + coefficient5 * Math.Pow(x, 4);
            return result;
        }

        private double SecondaryFactor300Level2000(double x)
        {
            coefficient1 = -0.31323461;
            coefficient2 = 2.1474872;
            coefficient3 = -1.2949002;
            coefficient4 = 0.36124416;
            coefficient5 = -0.038255775;

            result = coefficient1 + coefficient2 * x + coefficient3 * x * x + coefficient4 * Math.Pow(x, 3) + coefficient5 * Math.Pow(x, 4);
            return result;
        }

        /// <summary>
        /// Saturating form with a large coefficient2 (about 255.6), so x^d has to grow to that size
        /// before the result moves from about 0.946 toward about 1.062. At x = 1.25, x^d ≈ 7.1 and
        /// the result is about 0.95. At x = 3.0, x^d ≈ 16000 and the result is about 1.06.
        /// </summary>
        private double SecondaryFactor300Level8000(double x)
        {
            coefficient1 = 0.94648871;
            coefficient2 = 255.59238;
            coefficient3 = 1.0618507;
            coefficient4 = 8.8095629;

            result = (coefficient1 * coefficient2 + coefficient3 * Math.Pow(x, coefficient4)) / (coefficient2 + Math.Pow(x, coefficient4));
            return result;
        }

        /// <summary>
        /// Same form with a small exponent (about 2.82), so the change is gradual. At x = 1.25, x^d
        /// ≈ 1.88 and the result is about 0.93. At x = 3.0, x^d ≈ 22.1 and the result is about
        /// 1.02.
        /// </summary>
        private double SecondaryFactor300Level20000(double x)
        {
            coefficient1 = 0.90719538;
            coefficient2 = 13.556406;
            coefficient3 = 1.088939;
            coefficient4 = 2.8188429;

            result = (coefficient1 * coefficient2 + coefficient3 * Math.Pow(x, coefficient4)) / (coefficient2 + Math.Pow(x, coefficient4));
            return result;
        }

    }

}

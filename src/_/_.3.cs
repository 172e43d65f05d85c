/*
 * Derives counts, spans and areas from the furnace (옲) and condition (옅) inputs, then runs two
 * passes through heatTransfer.옭 and turns their results into end values. All intermediates live in
 * public fields that other classes read. The constructor fills defaults through 옩 and then runs 옭.
 * The order inside 옭 matters: 엽 and 옟 fix counts and spans, 역 derives areas from ir, jd sets the
 * means hh and it, 엺 and 엾 call heatTransfer.옭 and keep its 와 and 옋 results, and 왘, 왜 and 엿
 * produce 옧, hd and hf. 엩 repeats most of this without 옟 or 왜, and refreshes an existing gz
 * instead of building a new one. fluid.엩 is called before each block that reads fluid, and hf is
 * written back into the settings object gw.
 */
using System;

namespace 옭
{
    public class 옡
    {
        private 옔 heatTransfer;
        private 옖 fluid;
        private 옲 furnace;
        /// <summary>
        /// gv and gw are public, so other objects can read the inputs this instance was built with;
        /// gw also receives hf at the end of 엿.
        /// </summary>
        public 옅 gv;
        public 옽 gw;

        private 왘 allowance;
        private 옺 options;
        /// <summary>
        /// Built in 옭 only when gw.abl is true, and it stays null otherwise unless assigned from
        /// outside. Every read of gz in this class is behind that same flag.
        /// </summary>
        public 왛 gz;

        public int ha;
        public int hb;
        public int hc;
        public int hd;
        public int he;

        public double hf;
        public double hg;
        public double hh;

        public double hi;
        public double hj;
        public double hk;
        public double hl;
        public double hm;
        /// <summary>
        /// Read through 옴() and 와(); 왍 sets them, and 역(double) and jd(double) can replace them
        /// afterwards.
        /// </summary>
        private double tubeDiameter;
        private double tubeThickness;

        public double hp;
        public double hq;
        public double hr;
        public double hs;
        public double ht;

        private double transversePitch;
        private double longitudinalPitch;
        private double bankDepth;
        private double bankWidth;
        public double hy;
        public double hz;
        public double ia;
        public double ib;
        public double ic;
        public double id;
        public double ie;
        public double ig;
        public double ih;
        public double ii;
        public double ij;
        public double ik;
        public double il;
        public double im;
        public double io;

        public double ip;
        public double iq;
        public double ir;
        public double it;
        public double iu;
        public double iv;
        public double iw;
        public double ix;

        public double 왇;
        public double 온;
        public double 옧;


        public double 엮;

        public double 왕;
        public double 엱;
        public double 왟;
        public double 엹;

        public string iy;
        public string iz;
        public string ja;

        public double 옰;
        public double 엨;
        public double 왔;
        public double 왆;
        public double 옼;
        public double 옶;

        public int jb;
        public int jc;




        public 옡(옲 furnace, 옅 conditions,
            옖 fluid, 왘 allowance, 옔 heatTransfer, 옽 settings, 옺 options)
        {
            Console.WriteLine(a.b.옱());
            this.furnace = furnace;
            gv = conditions;
            this.fluid = fluid;
            this.allowance = allowance;
            gw = settings;
            this.heatTransfer = heatTransfer;
            this.options = options;

            // 옩 must fill the default dimensions and counts first, because 엽 and 옟 inside 옭 divide
            // by them.
            옩();
            this.옭();

        }

        /// <summary>
        /// 역 needs ir from 옟, and 왘 needs 왇 from 엺. gz receives this instance after 엺 and 왘 have
        /// filled their fields. 왜 must precede 엿, because 엿 multiplies by hd and, with gz present,
        /// hd depends on gz.
        /// </summary>
        public void 옭()
        {
            엽();
            this.옟();
            this.역();
            jd();
            this.엺();

            this.왘();

            if (gw.abl)
            {
                gz = new 왛(gv, gw, furnace, this, fluid, heatTransfer, allowance, options);
            }

            this.엾();
            this.왜();
            this.엿();

        }

        /// <summary>
        /// Skips 옟 and 왜, so bankWidth, bankDepth, hc, ir and hd keep their values from the last 옭;
        /// pitch or hb changes made through setters don't reach them here. It calls gz.엩() instead
        /// of building gz, so when gw.abl is true gz must already exist from 옭.
        /// </summary>
        public void 엩()
        {
            Console.WriteLine(a.b.옂());
            this.엽();
            this.역();
            jd();
            this.엺();
            this.왘();

            if (gw.abl)
            {
                gz.엩();
            }

            this.엾();
            this.엿();
        }

        /// <summary>
        /// Called by the constructor, but neither 옭 nor 엩 calls it, so values set through the
        /// setters survive later recalculations.
        /// </summary>
        public void 옩()
        {
            this.왍();
            this.옦();
            this.왙();

            hi = 38;
            // gw.옩 is trimmed but compared case-sensitively; hl is 0.0002 in every branch, and
            // only hm differs.
            if (gw.옩.Trim().Equals(a.b.옙()))
            {
                hl = 0.0002;
                hm = 0.003;
            }
            else if (gw.옩.Trim().Equals(a.b.옉()))
            {
                hl = 0.0002;
                hm = 0.0001;
            }
            else
            {
                hl = 0.0002;
                hm = 0.0003;
            }

        }

        public void 옟()
        {
            Console.WriteLine(a.b.옸());
            // Example: hb = 10 and transversePitch = 120 give (10 − 1)·120 + 200 = 1280.
            bankWidth = (this.옋() - 1) * this.옚() + 200;
            // The first two ranges give the same depth. A gv.옟() of 1.6E+08 or more matches no
            // branch and leaves bankDepth as it was, which is zero on the first run.
            if (gv.옟() < 1.41E+07)
            {
                bankDepth = furnace.옚() + 225;
            }
            else if (gv.옟() >= 1.41E+07 && gv.옟() < 4.53600E+07)
            {
                bankDepth = furnace.옚() + 225;
            }
            else if (gv.옟() >= 4.53600E+07 && gv.옟() < 1.60000E+08)
            {
                bankDepth = furnace.옚();
            }         

            // Truncating division plus one: bankDepth = 1000 with longitudinalPitch = 89 gives 11
            // + 1 = 12.
            hc = (int)(this.옽() / this.옅()) + 1;

            // sin(0.5236) is about 0.5, so ir is furnace.옅() minus roughly a quarter of
            // furnace.옑(); 옅() = 3000 and 옑() = 600 give about 2850.
            ir = furnace.옅() - (furnace.옑() / 2) * Math.Sin(0.5236000000000001);
        }

        public void 역()
        {
            // Uses bankWidth and ir, so 옟 must have run before this.
            iu = this.옔() * this.열();
           double tubeProjection = this.옋() * this.옴() * this.열();
            iv = this.열() * this.옴();
            iw = 0.25905 * Math.Pow(furnace.옑() + 50, 2);
            ix = 0.3925 * Math.Pow(furnace.여() + 40, 2);


            // il is what remains of iu after the four deductions. 엾 divides by it through 옞(), so
            // an il of zero gives an infinite mass velocity and a negative il a negative one.
            il = iu - (tubeProjection + iv + iw + ix);

            Console.WriteLine(a.b.옇() + il.ToString() + a.b.왡() + iu.ToString() + a.b.왡() + tubeProjection.ToString() + a.b.왡() + iv.ToString() + a.b.왡() + iw.ToString() + a.b.왡() + ix.ToString());

            // iz comes from 왍; when it equals a.b.엫(), half a row is left out of the count.
            // Example with the full count: 옴() = 50.8, ir = 2000 and hb = 10 give
            // 3.14·50.8·2000·10/1,000,000 ≈ 3.19.
            if (this.왞() == a.b.엫())
            {
                im = 3.14 * this.옴() * (double)this.열() * (this.옋() - 0.5) / 1_000_000;
            }
            else
            {
                im = 3.14 * this.옴() * (double)this.열() * this.옋() / 1_000_000;
            }

            Console.WriteLine(a.b.옌() + ip.ToString() + a.b.왡() + this.옞().ToString());
            Console.WriteLine(a.b.옠() + bankWidth.ToString() + a.b.왡() + bankDepth.ToString() + a.b.왡() + hc.ToString() + a.b.왡() + this.열());
            Console.WriteLine(a.b.연() + iu.ToString() + a.b.왡() + tubeProjection.ToString() + a.b.왡() + iv.ToString() + a.b.왡() + iw.ToString() + a.b.왡() + ix.ToString());
            Console.WriteLine(a.b.엩옭() + furnace.옑() + a.b.왡() + furnace.여());
        }

        public void jd()
        {

            // Example: hg = 280 and furnace.옫() = 1000 give hh = 640; with gv.zt = 150, it = (640
            // + 170)/2 = 405.
            hh = (hg + furnace.옫()) / 2;

            it = (hh + (gv.zt + 20)) / 2;
            // 엾 calls fluid.엩(it) again before reading fluid, so the value stored in it is what
            // counts there.
            fluid.엩(it);
        }

        public void 엺()
        {
            double prandtl, reynolds, massVelocity;
            double offsetA = 0.0;
            double offsetB = 0.0;
            double offsetC = 0.0;
            // This pass sets fluid from the mean of furnace.옫() and gv.zt; the fluid reads on the
            // next lines depend on this call coming first.
            fluid.엩((furnace.옫() + gv.zt) / 2);

            prandtl = fluid.왍() * fluid.왜() / fluid.엾() * 3600;
            // jc·옰·옶 is subtracted from 옼·옶 to give 엱. 왈() returns 엱, so 엱 must be set before
            // massVelocity is computed.
            double blocked = this.옕() * this.였() * this.옒();

            this.엱 = this.왛() * this.옒() - blocked;

            massVelocity = gv.엺() / (this.왈() / 1_000_000);
            // Example: massVelocity = 36000 and 옰 = 50 give 10·0.05/fluid.왜().
            reynolds = massVelocity / 3600 * (this.였() / 1000) / fluid.왜();

            Console.WriteLine(a.b.엩엩() + reynolds.ToString() + a.b.왡() + prandtl.ToString() + a.b.왡() + fluid.왍().ToString() + a.b.왡() + fluid.왜().ToString() + a.b.왡() + fluid.엾().ToString() + a.b.왡() + this.옞().ToString() + a.b.왡() + fluid.엿().ToString());

            Double transverseRatio = this.옘() / this.였();
            double longitudinalRatio = this.옺() / this.였();

            Console.WriteLine(a.b.옯() + transverseRatio.ToString() + a.b.왡() + longitudinalRatio.ToString());

            // Results come back through heatTransfer.와 and heatTransfer.옋. 엾's own call overwrites
            // both, so they are copied into 왇 and hq right after this call.
            heatTransfer.옭(this.였(), this.옷(), transverseRatio, longitudinalRatio, offsetA, offsetB, offsetC, hl, fluid.엾(), reynolds, prandtl,
            hm, hi, allowance.옔 / 100, allowance.옽 / 100,
            furnace.옫(), gv.zt, massVelocity, fluid.엿(), 800, 2000, this.왥(), a.b.엩옩());

            Console.WriteLine(this.였() + a.b.왡() + this.옷() + a.b.왡() + transverseRatio + a.b.왡() + longitudinalRatio + a.b.왡() + offsetA + a.b.왡() + offsetB + a.b.왡() + offsetC + a.b.왡() + hl + a.b.왡() + fluid.엾() + a.b.왡() + reynolds + a.b.왡() + 
                prandtl + a.b.왡() + hm + a.b.왡() + hi + a.b.왡() + allowance.옔 / 100 + a.b.왡() + allowance.옽 / 100 + a.b.왡() + hh + a.b.왡() + gv.zt + a.b.왡() + this.왥() + a.b.엩옟());

            fluid.엩(hh);

            Console.WriteLine(a.b.엩역() + heatTransfer.와);
            this.왇 = heatTransfer.와;

            // 왘 later multiplies hq by jb·1.2 to get hs.
            hq = heatTransfer.옋 * 25.4;


            Console.WriteLine(a.b.엩옡() + hq);
            왟 = massVelocity;

        }
        public void 엾()
        {
            double prandtl, reynolds, massVelocity;
            double offsetA = 0.0;
            double offsetB = 0.0;
            double offsetC = 0.0;
            // Needs it from jd. Unlike 엺, this pass divides by il through 옞() and scales by 옴()
            // rather than 옰.
            fluid.엩(it);

            prandtl = fluid.왍() * fluid.왜() / fluid.엾() * 3600;
            massVelocity = gv.엺() / (this.옞() / 1_000_000);

            Console.WriteLine(a.b.엩엺() + massVelocity.ToString() + a.b.왡() + gv.엺() + a.b.왡() + this.옞());
            reynolds = massVelocity / 3600 * (this.옴() / 1000) / fluid.왜();

            Console.WriteLine(a.b.엩엩() + reynolds.ToString() + a.b.왡() + prandtl.ToString() + a.b.왡() + fluid.왍().ToString() + a.b.왡() + fluid.왜().ToString() + a.b.왡() + fluid.엾().ToString() + a.b.왡() + this.옞().ToString() + a.b.왡() + fluid.엿().ToString());

            double transverseRatio = this.옚() / this.옴();
            double longitudinalRatio = this.옅() / this.옴();

            Console.WriteLine(a.b.옯() + transverseRatio.ToString() + a.b.왡() + longitudinalRatio.ToString());

            // Passes hh, gv.zt and iz, where 엺 passed furnace.옫() and ja; the results go to 온 and
            // hr.
            heatTransfer.옭(this.옴(), this.와(), transverseRatio, longitudinalRatio, offsetA, offsetB, offsetC, hl, fluid.엾(), reynolds, prandtl,
            hm, hi, allowance.옔 / 100, allowance.옽 / 100,
            hh, gv.zt, massVelocity, fluid.엿(), 800, 2000, this.왞(), a.b.엩옩());

            Console.WriteLine(this.옴() + a.b.왡() + this.와() + a.b.왡() + transverseRatio + a.b.왡() + longitudinalRatio + a.b.왡() + offsetA + a.b.왡() + offsetB + a.b.왡() + offsetC + a.b.왡() + hl + a.b.왡() + fluid.엾() + a.b.왡() + reynolds + a.b.왡() + 
                prandtl + a.b.왡() + hm + a.b.왡() + hi + a.b.왡() + allowance.옔 / 100 + a.b.왡() + allowance.옽 / 100 + a.b.왡() + hh + a.b.왡() + gv.zt + a.b.왡() + this.왞() + a.b.엩옟());

            Console.WriteLine(a.b.엩엾() + massVelocity.ToString() + a.b.왡() + fluid.엿());
            fluid.엩(hh);            

            Console.WriteLine(a.b.엩역() + heatTransfer.와);
            this.온 = heatTransfer.와;

            hr = heatTransfer.옋 * 25.4;

            엹 = massVelocity;
            Console.WriteLine(a.b.엩왘() + hr);

        }
        public void 왘()
        {
            // Depends on 왇 from 엺, so 엺 must run first.
            fluid.엩(furnace.옫() - 20);
            // 90% of 왕 enters the exponent below.
            this.왕 = 3.14 * this.였() * this.옒() * (double)this.엫() * this.옕() / 1_000_000;
            double exponent = this.왇 * (this.왕 * 0.9) / (gv.엺() * fluid.왍());

            // For a positive exponent the result lies between gv.zt and furnace.옫(): zt = 150, 옫()
            // = 1000 and exponent = 1 give 150 + 850·0.368 ≈ 462.7.
            this.옧 = gv.zt + (furnace.옫() - gv.zt) * Math.Exp(-exponent);


            hs = hq * (double)this.엫() * 1.2;

            Console.WriteLine(a.b.엩왜() + this.왥() + a.b.왡() + hs);
            Console.WriteLine(a.b.엩엿() + 옧);

        }
        public void 왜()
        {
            if (gw.abl)
            {
                // Part of bankDepth is taken by gz: bankDepth = 1000, gz.열() = 300 and pitch 89
                // give (int)(700/89) + 1 = 8. 옭 builds gz before calling this.
                hd = (int)((this.옽() - gz.열()) / this.옅()) + 1;
            }
            else
            {
                hd = (int)(this.옽() / this.옅()) + 1;
            }
        }
        public void 엿()
        {
            if (gw.abl)
            {
                // When gz exists, the starting value comes from gz.옧 instead of this instance's
                // own 옧 from 왘.
                엮 = gz.옧;
                fluid.엩(hh);
            }
            else
            {
                엮 = 옧;
                fluid.엩(hh);
            }

            // Needs im from 역 and hd from 왜; ip adds 10% to iq.
            iq = im * this.영();
                ip = iq * 1.1;
               // Reads heatTransfer.와 as left by the most recent heatTransfer.옭 call, not the
               // stored 왇 or 온.
               double exponent = heatTransfer.와 * (ip * 0.9) / (gv.엺() * fluid.왍());
            hf = gv.zt + (엮 - gv.zt) * Math.Exp(-exponent);

            ht = hr * (double)this.영() * 1.25;
            // Writes hf into the settings object, so any holder of the same gw sees it once this
            // call has run.
            gw.왘 = hf;
            // ic was set by 엽.
            io = iq + furnace.vn + ic;

            Console.WriteLine(a.b.엩옦() + ip.ToString() + a.b.왡() + io.ToString());
            Console.WriteLine(a.b.엩왍() + im.ToString() + a.b.왡() + this.영().ToString() + a.b.왡() + furnace.vn.ToString() + a.b.왡() + ic.ToString());
            Console.WriteLine(a.b.엩왙() + this.왞() + a.b.왡() + ht.ToString());
            Console.WriteLine(a.b.엩엽() + hg.ToString() + a.b.왡() + hf.ToString());

        }

        public void 옦()
        {
            // Copies values from furnace once, so later changes to furnace don't reach these
            // fields until 옦 runs again. The cast makes jc furnace.엨() truncated toward zero.
            옰 = furnace.왟();
            엨 = furnace.엹();
            왔 = furnace.옰();
            왆 = 100;
            옼 = furnace.옽();
            옶 = furnace.vq;
            jb = 2;
            jc = (int)(furnace.엨());
            ja = a.b.엫();
        }

        public void 왍()
        {
            // Fixed starting values; the setters can replace them after construction.
            hg = 280;
            tubeDiameter = 50.8;
            tubeThickness = 3.66;

            transversePitch = 120;

            // Example: gv.역() = 3E+07 gives iz = a.b.옒() and pitch 89, and the next chain gives hb
            // = 10. The two chains use slightly different limits: 4.536E+07 here and 4.53E+07
            // below.
            if (gv.역() < 2.1000E+07)
            {
                iz = a.b.엫();
                longitudinalPitch = (double)82;
            }
            else if (gv.역() < 4.536000E+07)
            {
                iz = a.b.옒();
                longitudinalPitch = (double)89;
            }
            else
            {
                iz = a.b.엫();
                longitudinalPitch = (double)89;
            }
            if (gv.역() < 1.41E+07)
            {
                hb = 9;
            }
            else if (gv.역() < 4.53000E+07)
            {
                hb = 10;
            }
            else if (gv.역() < 6.15000E+07)
            {
                hb = 14;
            }
            else
            {
                hb = 16;
            }
        }

        public void 왙()
        {
            Console.WriteLine(a.b.엩엳());

            ih = 3.66;


            // The last two ranges give identical values; 1.6E+08 or more leaves ig, ii and iy
            // unchanged.
            if (gv.옟() < 1.41E+07)
            {
                ig = 50.8;
                ii = 51;
                iy = a.b.엩왅();
            }
            else if ((gv.옟() >= 1.41E+07) && (gv.옟() < 4.53600E+07))
            {
                ig = 50.8;
                ii = 89;
                iy= a.b.엩옲();
            }
            else if ((gv.옟() >= 4.53600E+07) && (gv.옟() < 1.60000E+08))
            {
                ig = 50.8;
                ii = 89;
                iy=a.b.엩옲();
            }

        }

        public void 엽()
        {
            // Same ranges and results as bankDepth in 옟.
            if (gv.옟() < 1.41E+07)
            {
                hz = furnace.옚() + 225;
            }
            else if (gv.옟() >= 1.41E+07 && gv.옟() < 4.53600E+07)
            {
                hz = furnace.옚() + 225;
            }
            else if (gv.옟() >= 4.53600E+07 && gv.옟() < 1.60000E+08)
            {
                hz = furnace.옚();
            }

            // This is the int overload of 옭, which only stores he: hz = 1000 and ii = 89 give he =
            // 11 + 1 = 12.
            this.옭((int)(hz / this.옲()) + 1);
            ia = furnace.옅();

            if (iy == a.b.엩옖())
            {
                // The double overload of 옭 evaluates its curve at ii/ig; ii = 89 and ig = 50.8
                // give a ratio of about 1.752 and hy ≈ 0.81.
                hy = this.옭((double)this.옲() / this.엳());
            }
            else
            {
                hy = 1;
            }


            // Only the a.b.엩옖() case scales ib by hy and uses the full 3.1416·ig·ia·he for ic. The
            // other two halve that term, and the last also adds the strip ie = (ii − ig)·ia·he.
            if (this.엪() == a.b.엩옖())
            {
                ib = hz * ia * hy;
                ic = 3.1416 * this.엳() * ia * this.옖();

                id = 3.1416 * this.엳() * ia * this.옖();
            }
            else if (this.엪() == a.b.엩왅())
            {
                ib = hz * ia;
                ic = 3.1416 * this.엳() / 2 * ia * this.옖();
                id = 3.1416 * this.엳() * ia * this.옖();
            }
            else
            {
                ib = hz * ia;
                ic = 3.1416 * this.엳() / 2 * ia * this.옖();
                ie = (this.옲() - this.엳()) * ia * this.옖();
                ic = ic + ie;
                id = 3.1416 * this.엳() * ia * this.옖();
            }

            // All three are divided by 1,000,000 after the branch, so the branch formulas stay
            // unscaled.
            ib = ib / 1_000_000;
            ic = ic / 1_000_000;
            id = id / 1_000_000;

            Console.WriteLine(a.b.엩엪() + hz + a.b.왡() + ia);
            Console.WriteLine(a.b.엩옴() + ib + a.b.왡() + ic + a.b.왡() + hy);

        }
        /// <summary>
        /// With a negative exponent, ratio^exponent shrinks as ratio grows, so the result moves
        /// from high toward low. ratio = 1 gives (0.0236 + 1.1621)/1.1830 ≈ 1.002. ratio = 0 makes
        /// both powers infinite and returns NaN.
        /// </summary>
        public double 옭(double ratio)
        {
            double low = (double)0.1288615;
            double scale = (double)0.18295228;
            double high = (double)1.1620911;
            double exponent = -1.8422426;

            Double result = (low * scale + high * Math.Pow(ratio, exponent))
                / (scale + Math.Pow(ratio, exponent));

            return result;
        }

        /// <summary>
        /// The getter and setter pairs below share names with the calculation methods through
        /// overloading; for example, 엩(double) sets ig while 엩() recalculates. No setter
        /// recalculates dependent values, so changes take effect only when the method that reads
        /// them runs again.
        /// </summary>
        public double 엳()
        {
            return ig;
        }
        public void 엩(double value)
        {
            ig = value;
        }

        public double 왅()
        {
            return ih;
        }
        public void 옩(double value)
        {
            ih = value;
        }

        public double 옲()
        {
            return ii;
        }
        public void 옟(double value)
        {
            ii = value;
        }
        public int 옖()
        {
            return he;
        }
        public void 옭(int value)
        {
            he = value;
        }
        public string 엪()
        {
            return iy;
        }
        public void 옭(string value)
        {
            iy = value;
        }

        public double 옴()
        {
            return tubeDiameter;
        }
        public void 역(double value)
        {
            tubeDiameter = value;
        }
        public double 와()
        {
            return tubeThickness;
        }
        public void jd(double value)
        {
            tubeThickness = value;
        }
        public int 옋()
        {
            return hb;
        }
        public void 엩(int value)
        {
            hb = value;
        }
        public int 옢()
        {
            return hc;
        }
        public void 옩(int value)
        {
            hc = value;
        }
        public double 옚()
        {
            return transversePitch;
        }
        public void 엺(double value)
        {
            transversePitch = value;
        }

        public double 옅()
        {
            return longitudinalPitch;
        }
        public void 엾(double value)
        {
            longitudinalPitch = value;
        }
        public double 옔()
        {
            return bankWidth;
        }
        public void 왘(double value)
        {
            bankWidth = value;
        }
        public double 옽()
        {
            return bankDepth;
        }
        public void 왜(double value)
        {
            bankDepth = value;
        }
        public string 왞()
        {
            return iz;
        }
        public void 엩(string value)
        {
            iz = value;
        }
        public double 옞()
        {
            return il;
        }
        public void 엿(double value)
        {
            il = value;
        }

        public double 왈()
        {
            return 엱;
        }
        public void 옦(double value)
        {
            엱 = value;
        }

        public int 영()
        {
            return hd;
        }
        public void 옟(int value)
        {
            hd = value;
        }
        public double 열()
        {
            return ir;
        }
        public void 왍(double value)
        {
            ir = value;
        }
        public string 왥()
        {
            return ja;
        }
        public void 옩(string value)
        {
            ja = value;
        }
        public double 였()
        {
            return (double)옰;
        }
        public void 왙(double value)
        {
            옰 = value;
        }
        public double 옷()
        {
            return 엨;
        }
        public void 엽(double value)
        {
            엨 = value;
        }
        public double 옘()
        {
            return 왔;
        }
        public void 엳(double value)
        {
            왔 = value;
        }
        public double 옺()
        {
            return 왆;
        }
        public void 왅(double value)
        {
            왆 = value;
        }
        public double 왛()
        {
            return 옼;
        }
        public void 옲(double value)
        {
            옼 = value;
        }
        public double 옒()
        {
            return 옶;
        }
        public void 옖(double value)
        {
            옶 = value;
        }
        /// <summary>
        /// 옦 fixes jb at 2 unless it is replaced through 역(int); 왘 multiplies both 왕 and hs by it.
        /// </summary>
        public int 엫()
        {
            return jb;
        }
        public void 역(int value)
        {
            jb = value;
        }
        public int 옕()
        {
            return jc;
        }
        public void jd(int value)
        {
            jc = value;
        }
    }
}

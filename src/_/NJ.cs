/*
 * Models a heat exchanger stage built from small tubes (엽) and drives the whole calculation from
 * an input file (엳). 엳 loads the file and copies its values into a shared 옽 inputs object. It then
 * builds the property, flow, source and network models plus the downstream 엽 and/or 옟 stage chosen
 * by inputs.옟, and repeats them until the air exit temperature is within 10 of inputs.aba; 엽.옦
 * writes that temperature back into inputs.왘. Inside 엽, 옩 sets default geometry once, and each
 * later pass runs a fixed chain: air temperatures, tube layout, open area and velocity, a
 * heat-transfer coefficient from 옔, a run count from the log-mean temperature difference,
 * effectiveness-NTU exit temperatures and an overheat flag. Almost all state sits in public fields
 * shared between these steps, so the order of calls matters.
 */
namespace 옭
{
    /// <summary>
    /// Holds one stage's geometry and results as public fields. Two methods drive it: 옭 for a full
    /// sizing pass and 엩 for a recalculation pass. Readings from the shared property objects are
    /// only valid right after the matching property call, which is why airProperties and
    /// fluidProperties are evaluated again before each use.
    /// </summary>
    public class 엽
    {
        /// <summary>
        /// Supplies volumetric flow (엺), the fluid-side rate 왙 and the temperature limit zt used
        /// for clamping and for the overheat check.
        /// </summary>
        private 옅 flowSystem;
        private 옽 inputs;
        /// <summary>
        /// Upstream stage; only its hf, the inlet air temperature, is read.
        /// </summary>
        private 옡 inletState;
        private 옖 airProperties;
        private 옔 heatTransfer;
        private 왘 conditions;
        private 옒 fluidProperties;

        /// <summary>
        /// Tube spacing in mm, chosen in 옩 by tube type; feeds the layout width pz and the ratio
        /// s3.
        /// </summary>
        public double pn;
        public double po;
        /// <summary>
        /// Tube internal diameter, pq minus two wall thicknesses pr.
        /// </summary>
        public double pp;
        /// <summary>
        /// Tube outer diameter in mm, read through 와().
        /// </summary>
        public double pq;
        public double pr;
        public double ps;
        /// <summary>
        /// Derived in 엪 from flow and py, so it is stale until ri and 엪 have run in the current
        /// pass.
        /// </summary>
        public double pt;
        public double pu;
        /// <summary>
        /// Pressures used by 옩 to estimate the tube count; pu is the larger one and gives fewer
        /// tubes.
        /// </summary>
        public double pv;
        public double pw;
        public double px;
        public double py;
        /// <summary>
        /// Layout width computed in 왅 from pn, the tube count per run and the number of parallel
        /// runs.
        /// </summary>
        public double pz;
        public double qa;
        public double qb;
        public double qc;
        /// <summary>
        /// qd is the total tube count and qh the count per run; 왅 keeps qh equal to qd divided by
        /// qe, using integer division.
        /// </summary>
        public int qd;
        /// <summary>
        /// qe is the number of parallel runs and always equals qf plus qg after 왅 or
        /// RecalculateRuns; 옦 uses it to weight the counterflow and parallel-flow effectiveness.
        /// </summary>
        public int qe;
        public int qf;
        public int qg;
        public int qh;
        /// <summary>
        /// Run count sized in 왘 and scaled by the areas in 왜, CalculateQv and CalculateQu.
        /// </summary>
        public int qj;
        public double qk;
        public double ql;
        public double qm;
        public double qn;
        public double qo;
        public double qp;
        public double qq;
        public double qr;
        /// <summary>
        /// Fluid outlet temperature from CalculateFluidOutletTemperature, possibly clamped to
        /// flowSystem.zt.
        /// </summary>
        public double qs;
        /// <summary>
        /// qy is the air exit temperature and qt the fluid exit temperature, both set by 옦.
        /// </summary>
        public double qt;
        public double qu;
        public double qv;
        /// <summary>
        /// qw is the air inlet temperature and qx the target air outlet temperature, both set by
        /// SetAirTemperatures.
        /// </summary>
        public double qw;
        public double qx;
        public double qy;
        public double qz;
        public double ra;
        public double rb;
        public double rc;
        /// <summary>
        /// Copy of the overall coefficient heatTransfer.와 taken at the end of 역.
        /// </summary>
        public double 옷;
        public int rd;
        public string rf;
        /// <summary>
        /// Set by CheckOverheat when the fluid exit temperature qt exceeds flowSystem.zt.
        /// </summary>
        public bool rg;
        public int qi = 1;
        public int re = 1;

        /// <summary>
        /// True only during a full 옭 pass, which is the only case where the fluid outlet
        /// temperature may be clamped.
        /// </summary>
        public bool rh = true;

        /// <summary>
        /// Stores the shared models and then runs 옩 and 옭. A new instance has therefore already
        /// done one sizing pass on whatever inputs held when it was built; values applied later
        /// through the setters take effect on the next 엩 call.
        /// </summary>
        public 엽(옅 flowSystem, 옽 inputs, 옡 inletState, 옖 airProperties, 옔 heatTransfer, 왘 conditions, 옒 fluidProperties)
        {
            System.Console.WriteLine(a.b.옩엱());

            this.flowSystem = flowSystem;
            this.inputs = inputs;
            this.inletState = inletState;
            this.airProperties = airProperties;
            this.heatTransfer = heatTransfer;
            this.conditions = conditions;
            this.fluidProperties = fluidProperties;

            this.옩();
            this.옭();
        }

        /// <summary>
        /// Runs the full sizing pass. ri must set py before 엪 derives pt from it, and 옟 must set qk
        /// before 역 evaluates air properties. 역 refreshes qs, qp and heatTransfer.와 before 왘 turns
        /// them into the run count qj, and 왜 sets qz before 옦 uses it.
        /// </summary>
        public void 옭()
        {
            this.rh = true;
            this.SetAirTemperatures();
            this.왅(); // UPDATE BASED ON ALL PIPE CHANGES
            this.옖(); // CALC DEQ
            this.ri();
            this.엪();
            this.옟();
            this.역();
            this.왘(); // UPDATE qj
            this.왜();
            this.옦();
            this.CalculateQv();
            this.CalculateQu();
            this.CheckOverheat();
        }

        /// <summary>
        /// Recalculation pass called from the convergence loop in 엳.옩. Clearing rh stops the fluid
        /// outlet clamp, and pz and qa keep their earlier values. 왘 is skipped, so qj stays as last
        /// sized or set.
        /// </summary>
        public void 엩()
        {
            System.Console.WriteLine(a.b.옩왟());

            this.rh = false;
            this.SetAirTemperatures();
            this.RecalculateRuns();
            this.ri();
            this.엪();
            this.옟();
            this.역();
            this.왜();
            this.옦();
            this.CalculateQv();
            this.CalculateQu();
            this.CheckOverheat();
        }

        /// <summary>
        /// Sets default geometry once, before any pass: spacing pn and ps by tube type, diameters,
        /// the default run split, and a tube count estimated from flow and an assumed pressure.
        /// </summary>
        public void 옩()
        {
            System.Console.WriteLine(a.b.옩엹());

            System.Console.WriteLine(a.b.옩옰() + this.inputs.abg.Trim().ToUpper());
            if (this.inputs.abg.Trim().ToUpper() == a.b.옩엨())
            {
                this.pn = 108; //mm
                this.po = 150; // degrees
                this.ps = 26000;
            }
            else if (this.inputs.abg.Trim().ToUpper() == a.b.옩왔())
            {
                this.pn = 152; //mm
                this.po = 150; // degrees
                this.ps = 26000;
            }
            else
            {
                this.pn = 85; //mm
                this.po = 150; // degrees
                this.ps = 20500; //uPa
            }
            this.qo = 38; // assumed velocity at Pr
            this.rf = a.b.옒();
            this.qe = 1; //number of parallel runs
            this.qf = 1; // number of zones per run
            this.qg = 0;
            this.pu = 2500000; //Pa
            this.pv = 1600000; //Pa
            // A zero or matching 여 falls back to a 50.8 mm outer diameter; any other value is used
            // as given.
            if (this.inputs.여.ToString() == a.b.엩와() || this.inputs.여 == 0)
            {
                this.pq = 50.8; //mm
            }
            else
            {
                this.pq = this.inputs.여;
            }
            this.pr = 3.66;
            // With the defaults, 50.8 - 2 * 3.66 = 43.48 mm, and 0.7854 * 43.48^2 gives about
            // 1484.8 mm^2 per tube.
            this.pp = this.와() - 2 * this.옋(); //internal diameter in mm
            this.pw = 0.7854 * System.Math.Pow(this.pp, 2); // area of capillary in mm^2
            this.px = this.flowSystem.왙 / this.pv; //static pressure assumption
            // Dividing the rate by the bore area, after scaling by 1e6, gives the tube count. It
            // is truncated to int and stored both as the total qd and as the per-run count qh.
            this.qd = this.qh = (int)(this.px * 1000000 / this.pw);
            System.Console.WriteLine(a.b.옩왆() + qd.ToString());

            // When 15 or fewer tubes come out, the larger pressure pu gives a new per-run count
            // and the layout switches to three runs (two of one kind, one of the other). qd
            // becomes qh times 3, and 왅 then divides it back, so qh is unchanged.
            if (this.qd <= 15)
            {
                this.px = this.flowSystem.왙 / this.pu; //static pressure assumption
                this.qh = (int)(this.px * 1000000 / this.pw);
                this.qe = 3; //number of parallel runs
                this.qf = 2; // number of zones per run
                this.qg = 1;
                this.qd = this.열() * this.qe;

            }
            this.왅();
            // py starts as flow over ps; ri later replaces it with the area-based value.
            this.py = this.flowSystem.엺() / this.ps;
            this.qb = (this.py * 1000000 - (this.옔()) * (this.옚() + 80) + this.와() * this.옚() * this.왞()) / (this.옔() - this.와() * this.왞());

            this.CalculateOpenArea(); // open area of proto
            this.옖(); //compute DEQ
            System.Console.WriteLine(a.b.옩옼() + qd.ToString() + a.b.왡() + this.열().ToString() + a.b.왡() + this.py.ToString() + a.b.왡() + this.옔().ToString() + a.b.왡()
                + this.qa.ToString() + a.b.왡() + this.옢().ToString());

            // qm and qn depend on inputs.옩 and are only passed on to heatTransfer in 역.
            if (this.inputs.옩.Trim().Equals(a.b.옙()))
            {
                this.qm = 0.0002;
                this.qn = 0.006;
            }
            else if (this.inputs.옩.Trim().Equals(a.b.옉()))
            {
                this.qm = 0.0002;
                this.qn = 0.001;
            }
            else
            {
                this.qm = 0.0003;
                this.qn = 0.004;
            }



        }

        public void 옟()
        {
            // qk is the mean of the air inlet and target outlet temperatures; for example qw 30
            // and qx 23.5 give 26.75.
            this.qk = (this.qx + this.qw) / 2; // calculate NEW Tambient
            // Equals (qk + aav + 25) / 2; with qk 26.75 and aav 10 that is 30.875. It is used for
            // air properties only for the 옩옪 tube type.
            this.ql = (this.qk + (2 * this.inputs.aav + 50) / 2) / 2;

            this.airProperties.엩(this.qk);
        }
        /// <summary>
        /// Gathers fluid-side and air-side groups and passes them to heatTransfer.옭, with an
        /// argument list that differs by tube type. It then stores the resulting coefficient
        /// heatTransfer.와 in 옷, which 왘 and 옦 use.
        /// </summary>
        public void 역()
        {
            System.Console.WriteLine(a.b.왚());

            double p6 = 0;
            double p10 = 0;
            double p11 = 0;

            // Must run first: it sets qs and qp, and the fluid properties below are evaluated at
            // the mean of the inlet temperature aav and qs.
            this.CalculateFluidOutletTemperature();
            this.fluidProperties.옭((this.inputs.aav + this.qs) / 2);
            double Tpipe_avg = (this.inputs.aav + this.qs) / 2; //C

            p11 = this.fluidProperties.엩() * this.fluidProperties.역() / this.fluidProperties.옩() * 3600;


            // Total bore area over all qh tubes of one run; dividing the rate 왙 by it and scaling
            // by 1e6 gives the per-tube flow value passed on as capillary.
            double Ac_int = 0.7854 * System.Math.Pow(this.와() - 2 * this.옋(), 2) * this.열(); //area of capilary tubes in m^2
            double capillary = (this.flowSystem.왙 / Ac_int) * 1000000; //capillary pressure in Pa
            p10 = capillary / 3600 * (this.와() - 2 * this.옋()) / 1000 / this.fluidProperties.역();
            p6 = this.fluidProperties.옩();
            System.Console.WriteLine(a.b.옩옶() + p11.ToString() + a.b.왡() + p10.ToString() + a.b.왡() + p6.ToString() + a.b.왡() + this.fluidProperties.역().ToString());
            // Air properties are taken at ql for the 옩옪 type and at qk otherwise, so p14 and p9
            // below use the matching state.
            if (this.inputs.abg.Trim().ToUpper() == a.b.옩옪())
            {
                this.airProperties.엩(this.ql);
            }
            else
            {
                this.airProperties.엩(this.qk);
            }
            double p14 = this.airProperties.왍() * this.airProperties.왜() / this.airProperties.엾() * 3600;
            double p9 = this.pt / 3600 * (this.와() / 1000) / this.airProperties.왜();
            System.Console.WriteLine(a.b.엩엩() + p9.ToString() + a.b.왡() + p14.ToString() + a.b.왡() + this.airProperties.왍().ToString() + a.b.왡() + this.airProperties.왜().ToString() + a.b.왡() + this.airProperties.엾().ToString()
                + a.b.왡() + this.py.ToString() + a.b.왡() + this.airProperties.엿().ToString());
            // s3 and s4 scale spacing and po by the outer diameter; with pn 85 and pq 50.8, s3 is
            // about 1.67.
            double s3 = this.옅() / this.와();
            double s4 = this.옚() / this.와();
            System.Console.WriteLine(a.b.옯() + s3.ToString() + a.b.왡() + s4.ToString());
            if (this.inputs.abg.Trim().ToUpper() == a.b.옩옪())
            {
                this.heatTransfer.옭(this.와(), this.옋(), s3, s4, p6, p10, p11, this.qm, this.airProperties.엾(), p9, p14, this.qn, this.qo, this.conditions.옔 / 100, this.conditions.옽 / 100, this.qk, Tpipe_avg, this.pt, this.airProperties.엿(), this.fluidProperties.옡(), capillary, this.왥(), a.b.엩옋());
            }
            else if (this.inputs.abg.Trim().ToUpper() == a.b.옩엨())
            {
                // The herringbone count rd must be set before it is passed below.
                this.CalculateHerringbones(); //Calculate number of herringbones
                this.heatTransfer.옭(this.와(), this.옋(), s3, s4, p6, p10, p11, this.qm, this.airProperties.엾(), p9, p14, this.qn, this.qo, this.conditions.옔 / 100, this.conditions.옽 / 100, this.qk, Tpipe_avg, this.왥(), a.b.엩옋(), this.airProperties.왜(), this.옢(), this.왞(), this.airProperties.왍(), this.airProperties.엿(), this.rd, this.fluidProperties.옡(), capillary, this.qw, this.qx, this.flowSystem.엺());
            }
            else
            {
                // Sets ra and rb, which this branch passes to heatTransfer.
                this.CalculateCrossHoles(); //Calculate number of cross holes

                this.heatTransfer.옭(this.와(), this.옋(), s3, s4, p6, p10, p11, this.qm, this.airProperties.엾(), p9, p14, this.qn, this.qo, this.conditions.옔 / 100, this.conditions.옽 / 100, this.qk, Tpipe_avg, this.왥(), a.b.엩옋(), this.airProperties.왜(), this.옢(), this.왞(), this.airProperties.왍(), this.ra, this.pt, this.airProperties.옦(), this.fluidProperties.옡(), capillary);
            }
            System.Console.WriteLine(this.와().ToString() + a.b.왡() + this.옋().ToString() + a.b.왡() + s3.ToString() + a.b.왡() + s4.ToString() + a.b.왡() + p6.ToString() + a.b.왡() + p10.ToString() + a.b.왡() + p11.ToString() + a.b.왡() + this.qm.ToString()
                + a.b.왡() + this.airProperties.엾().ToString() + a.b.왡() + p9.ToString() + a.b.왡() + p14.ToString() + a.b.왡() + this.inputs.옢.ToString() + a.b.왡() + this.qo.ToString() + a.b.왡() + (this.conditions.옔 / 100).ToString() + a.b.왡()
                + (this.conditions.옽 / 100).ToString() + a.b.왡() + this.qk.ToString() + a.b.엩왃() + this.왥() + a.b.엩옟());

            // Puts airProperties back to qk, because later steps read it at that temperature.
            this.airProperties.엩(this.qk);
            System.Console.WriteLine(a.b.옩옜() + this.heatTransfer.와.ToString());
            this.옷 = this.heatTransfer.와;
        }

        /// <summary>
        /// Finds the fluid outlet temperature qs from the air-side heat qp = flow * air property *
        /// (qw - qx). The property at aav plus qp per 왙 gives s1, and s1 divided by the property at
        /// the mean temperature gives qs.
        /// </summary>
        private void CalculateFluidOutletTemperature()
        {
            this.qp = this.flowSystem.엺() * this.airProperties.왍() * (this.qw - this.qx);
            System.Console.WriteLine(a.b.옩엲() + this.qp.ToString() + a.b.왡() + this.flowSystem.엺().ToString() + a.b.왡() + this.airProperties.왍().ToString() + a.b.왡() + this.inputs.왘.ToString() + a.b.왡() + this.inputs.옖.ToString());
            this.fluidProperties.옭(this.inputs.aav);
            double s1 = this.qp / this.flowSystem.왙 + this.fluidProperties.옭();
            System.Console.WriteLine(a.b.옩왖() + s1.ToString());
            this.fluidProperties.옭((this.inputs.aav + s1) / 2);
            this.qs = s1 / this.fluidProperties.엩();
            System.Console.WriteLine(a.b.옩왢() + this.qs.ToString() + a.b.왡() + this.flowSystem.zt.ToString());

            // Inside the aau check, and only on a full pass, an outlet at or above zt is clamped
            // to zt. qp is then recomputed from the fluid side and qx from the air-side balance,
            // so the two sides still agree.
            if (this.inputs.aau.ToString() != a.b.엩와() || this.inputs.aau != 0)
            {
                if (this.rh && this.qs >= this.flowSystem.zt)
                {

                    this.qs = this.flowSystem.zt;
                    this.fluidProperties.옭((this.qs + this.inputs.aav) / 2);
                    this.qp = this.flowSystem.왙 * this.fluidProperties.엩() * (this.qs - this.inputs.aav);
                    this.qx = this.qw - this.qp / (this.flowSystem.엺() * this.airProperties.왍());
                    System.Console.WriteLine(a.b.옩왢() + this.qs.ToString() + a.b.왡() + this.flowSystem.zt.ToString());
                }
            }
        }



        /// <summary>
        /// Finds the diameter ra of an equivalent area. For example, 옑 10, 옝 1, 옫 500 and 옵 2 give
        /// dif = 144 - 100 = 44, so ra = sqrt(0.5 * 2 * 44 + 100) = 12; rb then scales ra by pt and
        /// an air property.
        /// </summary>
        private void CalculateCrossHoles()
        {

            double dif = System.Math.Pow(this.inputs.옑 + 2 * this.inputs.옝, 2) -
                System.Math.Pow(this.inputs.옑, 2);
            double rc_2 = System.Math.Pow(this.inputs.옑, 2);
            this.ra = System.Math.Pow(this.inputs.옫 / 1000 * this.inputs.옵 * dif + rc_2, 0.5);
            this.rb = this.pt / 3600 * (this.ra / 1000) / this.airProperties.왜();
            System.Console.WriteLine(a.b.옩옝() + this.ra.ToString() + a.b.왡() + this.rb.ToString());
        }

        /// <summary>
        /// Sizes the herringbone count rd from the LMTD with a fixed coefficient of 40. For
        /// example, ew 10 and dw 5 give an LMTD of 5 / ln 2 ≈ 7.21.
        /// </summary>
        private void CalculateHerringbones()
        {
            double ew = this.qw - this.qs;
            double dw = this.qx - this.inputs.aav;
            // A zero difference becomes 0.01 so that the logarithm and the division stay finite,
            // and equal differences are pulled apart by 0.01 % to avoid 0/0.
            if (ew == 0)
            {
                ew = 0.01;
            }
            if (dw == 0)
            {
                dw = 0.01;
            }
            if (ew == dw)
            {
                ew = 1.0001 * dw;
            }
            double LMTD = (ew - dw) / System.Math.Log(ew / dw);
            double Ah = this.qp / 40 / LMTD; //area neeeded is qp/(delta T*U)
            double As = this.inputs.오 * (this.옢() / 1000) * this.왞(); //area in the pipe per single zone
            // The +1 rounds up after truncation, so rd is at least 1 whenever Ah is non-negative.
            this.rd = (int)(Ah / As) + 1; //number of runs
            System.Console.WriteLine(a.b.옩옵() + Ah.ToString() + a.b.왡() + As.ToString() + a.b.왡() + this.rd.ToString());
        }

        /// <summary>
        /// Sizes the run count qj as the required area qp / (U * LMTD) over the area of one run,
        /// using the same guards on the temperature differences as CalculateHerringbones. It also
        /// sets total pipe length qc and total area qr, then may add runs until the exit
        /// temperature is low enough.
        /// </summary>
        public void 왘()
        {
            int loopcounter = 0;

            this.airProperties.엩(this.qk);
            double ew = this.qw - this.qs;
            double dw = this.qx - this.inputs.aav;
            if (ew == 0)
            {
                ew = 0.01;
            }
            if (dw == 0)
            {
                dw = 0.01;
            }
            if (ew == dw)
            {
                ew = 1.0001 * dw;
            }
            double LMTD = (ew - dw) / System.Math.Log(ew / dw);
            this.qq = this.qp / this.heatTransfer.와 / LMTD; //area neeeded is qp/(delta T*U)
            if (this.inputs.abg.Trim().ToUpper() == a.b.옩옪())
            {
                // For the 옩옪 type the area per run is π times the outer diameter times a path of
                // qb plus a half-turn of π * po / 2, times qd, with mm^2 converted to m^2.
                this.rc = 3.1416 * this.와() * (this.옢() + 3.1416 * this.옚() / 2) * this.왞() / 1000000;
            }
            else
            {
                this.rc = this.inputs.오 * (this.옢() / 1000) * this.왞(); //area in the pipe per single zone
            }
            // With qq 12 and rc 5 this gives (int)2.4 + 1 = 3 runs.
            this.qj = (int)(this.qq / this.rc) + 1; //number of runs
            this.qc = this.qj * this.옚(); //total capillary pipe length
            this.qr = this.rc * this.qj;  //total heat transfer area
            System.Console.WriteLine(a.b.옩옫() + this.qq.ToString() + a.b.왡() + this.qj.ToString() + a.b.왡() + this.qs.ToString());

            // Only for the 엩옋 arrangement while qs is below zt: runs are added one at a time and
            // qz and qy are recomputed each time. This stops once qy is no more than 2 above
            // inputs.aba or after 100 added runs; the do-while always adds at least one run.
            if (this.inputs.옟.ToUpper().Trim() == a.b.엩옋() && this.qs < this.flowSystem.zt)
            {
                System.Console.WriteLine(a.b.옩옑());
                System.Console.WriteLine(a.b.옩여() + this.qy.ToString() + a.b.왡() + this.inputs.aba.ToString() + a.b.왡() + this.qj.ToString());

                System.Console.WriteLine(a.b.옩오() + this.qs.ToString() + a.b.왡() + this.flowSystem.zt.ToString());

                do
                {
                    this.qj = this.qj + 1; //number of runs
                    this.왜();
                    this.옦();
                    loopcounter++;
                    System.Console.WriteLine(a.b.옩엧() + this.qy.ToString() + a.b.왡() + this.inputs.aba.ToString() + a.b.왡() + this.qj.ToString());
                } while (this.qy > (this.inputs.aba + 2) && loopcounter < 100);
            }
        }

        /// <summary>
        /// Recomputes the total area qz as the area of one run times the current qj, using the same
        /// per-type formula as 왘. 옦 prefers qz over qr.
        /// </summary>
        public void 왜()
        {
            double As; //area in the pipe per single zone

            if (this.inputs.abg.Trim().ToUpper() == a.b.옩옪())
            {
                As = 3.1416 * this.와() * (this.옢() + 3.1416 * this.옚() / 2) * this.왞() / 1000000;
            }
            else
            {
                As = this.inputs.오 * (this.옢() / 1000) * this.왞(); //area in the pipe per single zone
            }
            this.qz = As * this.옞(); //total heat transfer area
            System.Console.WriteLine(a.b.옩왋() + this.와().ToString() + a.b.왡() + this.옢().ToString() + a.b.왡() + this.왞().ToString() + a.b.왡() + As.ToString() + a.b.왡() + this.옞().ToString());
            System.Console.WriteLine(a.b.옄() + this.qz.ToString() + a.b.왡() + this.qr.ToString());
        }


        /// <summary>
        /// Must run at the start of each pass: qw comes from the upstream stage. qx is inputs.aba
        /// for the 엩옋 arrangement and otherwise 65 % of the way from hf to aba, so hf 30 and aba 20
        /// give qx 23.5.
        /// </summary>
        private void SetAirTemperatures()
        {
            this.qw = this.inletState.hf;
            System.Console.WriteLine(a.b.옩엸() + this.inputs.옟);

            if (this.inputs.옟.ToUpper().Trim() == a.b.엩옋())
            {
                this.qx = this.inputs.aba;
            }
            else
            {
                this.qx = this.inletState.hf - (this.inletState.hf - this.inputs.aba) * 0.65;
            }

            System.Console.WriteLine(a.b.옩엵() + this.qw.ToString() + a.b.왡() + this.qx.ToString());
        }



        ///<summary>Calculate the exit temperature, qy</summary>
        public void 옦()
        {
            double NTU;
            // Falls back to qr when qz is still zero.
            double heat_rate = this.qz == 0 ? this.qr : this.qz;

            // Effectiveness-NTU: NTU is U times area over the air-side capacity, and CR is the
            // air-side capacity over the fluid-side capacity.
            NTU = this.heatTransfer.와 * heat_rate / (this.flowSystem.엺() * this.airProperties.왍());
            double CR = this.flowSystem.엺() * this.airProperties.왍() / (this.flowSystem.왙 * this.fluidProperties.엩());
            double M = NTU * (1 - CR);
            double MP = NTU * (1 + CR);
            // R2 is the counterflow effectiveness and R1 the parallel-flow one; EPS averages them
            // weighted by qf and qg over qe. With qf 2, qg 1 and qe 3 the weights are 2/3 and 1/3.
            double R2 = (System.Math.Exp(M) - 1) / (System.Math.Exp(M) - CR);
            double R1 = (1 - System.Math.Exp(-MP)) / (1 + CR);
            double EPS = (R2 * this.왈() + R1 * this.영()) / this.qe;
            // qy moves from qw toward the fluid inlet temperature by EPS, and qt follows from the
            // energy balance through CR.
            this.qy = this.qw - (this.qw - this.inputs.aav) * EPS;
            this.qt = this.inputs.aav + CR * (this.qw - this.qy);

            // Heat rate reduced by the 옖 percentage; for example, 옖 10 keeps 90 % of it.
            this.qp = this.flowSystem.엺() * this.airProperties.왍() * (this.qw - this.qy) * (100 - this.inputs.옖) / 100;
            // Writes the exit temperature into the shared inputs; the loop in 엳.옩 compares it with
            // inputs.aba to decide convergence.
            this.inputs.왘 = this.qy;
            System.Console.WriteLine(a.b.옩엷() + NTU.ToString() + a.b.왡() + heat_rate.ToString() + a.b.왡() + R2.ToString() + a.b.왡() + R1.ToString() + a.b.왡() + EPS.ToString());
            System.Console.WriteLine(a.b.옩왃() + this.qy.ToString() + a.b.왡() + this.qt.ToString());
        }

        private void CalculateQv()
        {
            System.Console.WriteLine(a.b.왗() + this.heatTransfer.옋.ToString());
            // Scales heatTransfer.옋 by the run count and converts with 25.4.
            this.qv = this.heatTransfer.옋 * this.옞() * 25.4; // in to mm
            System.Console.WriteLine(a.b.옩엶() + this.qv.ToString());
        }
        private void CalculateQu()
        {
            System.Console.WriteLine(a.b.왏() + this.heatTransfer.옢.ToString());
            // Multiplies heatTransfer.옢 by one run's path length (qb + 1.57 * po + 5 * (pq - pr))
            // in metres, then by qj runs and qe parallel runs.
            this.qu = this.heatTransfer.옢 * (this.옢() + 1.57 * this.옚() + 5 * (this.와() - this.옋())) / 1000 * this.옞() * this.qe;
            System.Console.WriteLine(a.b.옩왣() + this.qu.ToString() + a.b.왡() + this.qe.ToString() + a.b.왡() + this.옞().ToString());
        }

        /// <summary>
        /// Recomputes py as pz * qa minus the area taken by tubes. The two non-옩옪 types also
        /// subtract the 옫/옵/옝 term, and the third type uses 옑 in place of the outer diameter. 엪
        /// divides by py, so a zero py makes pt infinite.
        /// </summary>
        public void ri()
        {
            System.Console.WriteLine(a.b.옩옉() + this.py.ToString());
            if (this.inputs.abg.Trim().ToUpper() == a.b.옩옪()) // ID(mm) - width(mm)*Lenght(mm) - CapillaryTubingOD(mm)*TubeLength(mm)
            {
                this.py = this.옔() * this.옽() - this.와() * this.옢() * this.왞();
            }
            else if (this.inputs.abg.Trim().ToUpper() == a.b.옩엨()) // ID(mm) - width(mm)*Lenght(mm) - dm(m)*TubeLength(mm)*numPipes
            {
                this.py = this.옔() * this.옽() - this.와() * this.옢() * this.왞() - 2 * (this.inputs.옫 / 1000) * this.inputs.옵 * this.inputs.옝 * this.옢() * this.왞();
            }
            else
            {
                this.py = this.옔() * this.옽() - this.inputs.옑 * this.옢() * this.왞() - 2 * (this.inputs.옫 / 1000) * this.inputs.옵 * this.inputs.옝 * this.옢() * this.왞();
            }
            System.Console.WriteLine(a.b.옛() + this.옔().ToString() + a.b.왡() + this.옽().ToString() + a.b.왡() + this.와().ToString() + a.b.왡() + this.옢().ToString() + a.b.왡() + this.옚().ToString() + a.b.왡() + this.왞().ToString() + a.b.왡() + this.inputs.옫.ToString() + a.b.왡() + this.inputs.옵.ToString() + a.b.왡() + this.inputs.옝.ToString() + a.b.왡() + this.왞().ToString());
            System.Console.WriteLine(a.b.옩완() + this.py.ToString());

        }


        /// <summary>
        /// Recomputes qe and the per-run tube count without changing pz, so layout width stays as
        /// sized.
        /// </summary>
        private void RecalculateRuns()
        {
            this.qe = this.왈() + this.영();
            this.역(this.왞() / this.qe);}


        /// <summary>
        /// Splits qd over qe runs (integer division, so qd 30 and qe 3 give qh 10) and recomputes
        /// pz. With pn 85, qh 10 and qe 1, pz = 85 * 9 + 0 + 85 = 850.
        /// </summary>
        public void 왅()
        {
            this.qe = this.왈() + this.영();
            this.역(this.왞() / this.qe);
            this.pz = this.pn * (this.열() - 1) * this.qe + (this.qe - 1) * (this.옅() + 20) + 2 * (this.옅() / 2);
            System.Console.WriteLine(a.b.왉() + this.pz.ToString());
        }

        /// <summary>
        /// Recomputes qb from py and pz by tube type; 옖 and later passes read it through 옢().
        /// </summary>
        private void CalculateOpenArea()
        {
            System.Console.WriteLine(a.b.왒());
            if (this.inputs.abg.Trim().ToUpper() == a.b.옩옪())
            {
                this.qb = (this.py * 1000000 - (this.옔()) * 2 * this.옚()) / (this.옔() - this.와() * this.왞()); //open area of proto
            }
            else if (this.inputs.abg.Trim().ToUpper() == a.b.옩엨()) // ID(mm) - width(mm)*Lenght(mm) - dm(m)*TubeLength(mm)*numPipes
            {
                this.qb = this.py * 1000000 / (this.옔() - this.와() * this.왞() - 2 * (this.inputs.옫 / 1000) * this.inputs.옵 * this.inputs.옝 * this.왞());
            }
            else
            {
                this.qb = this.py * 1000000 / (this.옔() - this.inputs.옑 * this.왞() - 2 * (this.inputs.옫 / 1000) * this.inputs.옵 * this.inputs.옝 * this.왞());
            }
            System.Console.WriteLine(a.b.옩옳() + this.qb.ToString() + a.b.왡() + this.py.ToString() + a.b.왡() + this.옔().ToString() + a.b.왡() + this.옚().ToString() + a.b.왡() + this.와().ToString() + a.b.왡() + this.왞().ToString() + a.b.왡() + this.왞().ToString() + a.b.왡() + this.inputs.옫.ToString() + a.b.왡()
                + this.inputs.옵.ToString() + a.b.왡() + this.inputs.옝.ToString());
        }

        /// <summary>
        /// For the 옩옪 type qa is qb plus twice po; otherwise it equals qb. It must run after
        /// CalculateOpenArea.
        /// </summary>
        public void 옖()
        {
            if (this.inputs.abg.Trim().ToUpper() == a.b.옩옪())
            {
                this.qa = this.옢() + this.옚() + 2 * (this.옚() / 2);
            }
            else
            {
                this.qa = this.옢();
            }
        }

        public void 엪()
        {
            // Depends on py from ri in the same pass.
            this.pt = this.flowSystem.엺() / this.py * 1000000; // mass flow rate mm^3/s
            System.Console.WriteLine(a.b.옩옿() + this.pt.ToString() + a.b.왡() + this.ps.ToString());
        }

        private void CheckOverheat()
        {
            // Cleared every pass, so rg reflects only the latest qt.
            this.rg = false;

            if (this.inputs.aau.ToString() != a.b.엩와() || this.inputs.aau != 0)
            {
                if (this.qt > this.flowSystem.zt)
                {
                    this.rg = true;
                }
            }
        }

        //*************************************************Setters/Getters***************************************************


        public double 와()
        {
            // These accessors share names with the calculation methods and are told apart by
            // argument type. For example, 역(int) sets qh, 역(double) sets pn and 역() runs the
            // heat-transfer step.
            return this.pq;
        }

        public void 옭(double value)
        {
            this.pq = value;
        }

        public double 옋()
        {
            return this.pr;
        }

        public void 엩(double value)
        {
            this.pr = value;
        }

        public double 옢()
        {
            return this.qb;
        }

        public void 옩(double value)
        {
            this.qb = value;
        }

        public double 옚()
        {
            return this.po;
        }

        public void 옟(double value)
        {
            this.po = value;
        }

        public double 옅()
        {
            return this.pn;
        }

        public void 역(double value)
        {
            this.pn = value;
        }

        public double 옔()
        {
            return this.pz;
        }

        public void 옡(double value)
        {
            this.pz = value;
        }

        public double 옽()
        {
            return this.qa;
        }

        public void 엺(double value)
        {
            this.qa = value;
        }

        public int 왞()
        {
            return this.qd;
        }

        public void 옭(int value)
        {
            this.qd = value;
        }

        public int 옞()
        {
            return this.qj;
        }

        public void 엩(int value)
        {
            this.qj = value;
        }

        public int 왈()
        {
            return this.qf;
        }

        public void 옩(int value)
        {
            this.qf = value;
        }

        public int 영()
        {
            return this.qg;
        }

        public void 옟(int value)
        {
            this.qg = value;
        }

        public int 열()
        {
            return this.qh;
        }

        public void 역(int value)
        {
            this.qh = value;
        }


        public string 왥()
        {
            return this.rf;
        }

        public void 옭(string value)
        {
            this.rf = value;
        }

        public double 였()
        {
            return this.qr;
        }

        public void 엾(double value)
        {
            this.qr = value;
        }
    }

    /// <summary>
    /// Loads an input file, builds and iterates the models, then shows the results form.
    /// </summary>
    public class 엳
    {
        private 옲 sourceModel;
        private 옡 networkModel;
        private 엽 capillaryModel;
        private 옟 secondaryModel;
        private 옽 inputs;
        private 왘 conditions;
        private 옅 flowSystem;
        private 옺 pipeData;
        private 옒 fluidProperties;
        private 왥 inputFile;
        private 영 resultsForm;
        private string filePath;
        private int checkValue;

        /// <summary>
        /// Cleared just before the process exits when the startup check in 엩 fails.
        /// </summary>
        public bool ru = true;

        /// <summary>
        /// All work happens in the constructor: checkValue is set before 엩, which reads it.
        /// </summary>
        public 엳(string filePath)
        {
            System.Console.WriteLine(a.b.옩왌());

            this.filePath = filePath;
            this.CalculateCheckValue();
            this.엩();
        }

        /// <summary>
        /// Derives an integer from fixed constants through Tan and Exp; 엩 compares it with an
        /// expected value.
        /// </summary>
        private void CalculateCheckValue()
        {
            double numerator = 942160;
            double denominator = 6317829;
            double angle = System.Math.Tan(numerator / denominator);
            this.checkValue = (int)System.Math.Exp(angle);
        }

        /// <summary>
        /// Reads the file, applies the startup check, runs 옩 to convergence, then opens the results
        /// form on the resulting models with the file path attached.
        /// </summary>
        public void 엩()
        {
            this.inputFile = new 왥(this.filePath);
            System.Console.WriteLine(a.b.옩왡() + this.inputFile.엪.ToString());
            System.Console.WriteLine(a.b.옩올() + this.inputFile.apk.ToString() + a.b.왡() + System.Math.Round(this.inputFile.apk, 0).ToString());
            System.Console.WriteLine(!(System.Math.Round(this.inputFile.apk, 0) == 48835));

            // Unless inputFile.apk matches one of four listed values, the run continues only if
            // checkValue equals the expected constant and the current time is not past the date
            // parsed from a.b.옩예(). Otherwise a message box is shown and the process exits with
            // code 1 before any model is built.
            if (this.inputFile.apk != 30000 && this.inputFile.apk != 120000 && System.Math.Round(this.inputFile.apk, 0) != 54446 && System.Math.Round(this.inputFile.apk, 0) != 13612)
            {
                if (this.checkValue != 282220 || System.DateTime.Now > System.DateTime.Parse(a.b.옩예()))
                {
                    this.ru = false;
                    System.Windows.Forms.MessageBox.Show(a.b.옩왤(), a.b.옩왂(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    System.Environment.Exit(1);
                    return;
                }
            }

            this.옩();
            this.resultsForm = new 영(this.inputs, this.sourceModel, this.networkModel, this.capillaryModel, this.secondaryModel, this.flowSystem, this.conditions);
            this.resultsForm.all = this.filePath;
            this.resultsForm.Show();
        }

        /// <summary>
        /// Copies file values into a new inputs object, builds the models in dependency order,
        /// applies per-model values and then loops until converged.
        /// </summary>
        public void 옩()
        {
            bool converged = false;
            System.Console.WriteLine(a.b.옩옾());

            this.inputs = new 옽();
            this.inputs.옭 = this.inputFile.옭;
            this.inputs.엩 = this.inputFile.엩;
            this.inputs.옩 = this.inputFile.옩;
            this.inputs.aaw = this.inputFile.apn;
            this.inputs.옡 = this.inputFile.역;
            this.inputs.엺 = this.inputFile.옡;
            this.inputs.엾 = this.inputFile.엺;
            this.inputs.aat = this.inputFile.apk;
            this.inputs.aau = this.inputFile.apl;
            this.inputs.aav = this.inputFile.apm;
            this.inputs.옟 = this.inputFile.엾;
            this.inputs.abl = this.inputFile.apj;
            this.inputs.aaz = this.inputFile.apo;
            this.inputs.aax = this.inputFile.app;
            this.inputs.aba = this.inputFile.apq;
            this.inputs.엲 = this.inputFile.apr;

            // Only one of the two field groups is copied, depending on whether inputFile.옩 matches
            // a.b.옉().
            if (this.inputFile.옩.Trim() != a.b.옉())
            {
                this.inputs.엿 = this.inputFile.aps;
                this.inputs.옦 = this.inputFile.왜;
                this.inputs.왍 = this.inputFile.엿;
                this.inputs.왙 = this.inputFile.옦;
                this.inputs.엽 = this.inputFile.왍;
                this.inputs.엳 = this.inputFile.왙;
                this.inputs.왅 = this.inputFile.엽;
            }
            else
            {
                this.inputs.옚 = this.inputFile.와;
                this.inputs.옅 = this.inputFile.옋;
                this.inputs.옔 = this.inputFile.옢;
                this.inputs.abb = this.inputFile.옚;
                this.inputs.왞 = this.inputFile.옅;
                this.inputs.옞 = this.inputFile.옔;
                this.inputs.왈 = this.inputFile.옽;
                this.inputs.영 = this.inputFile.왞;
                this.inputs.열 = this.inputFile.옞;
                this.inputs.왥 = this.inputFile.왈;
                this.inputs.였 = this.inputFile.영;
                this.inputs.옷 = this.inputFile.열;
                this.inputs.옘 = this.inputFile.apt;
                this.inputs.옺 = this.inputFile.였;
                this.inputs.왛 = this.inputFile.옷;
                this.inputs.옒 = this.inputFile.옘;
                this.inputs.역 = this.inputFile.왘;
                System.Console.WriteLine(a.b.옩옹() + this.inputs.역 + a.b.왡() + this.inputFile.왘);
            }

            System.Console.WriteLine(a.b.옩옆());
            this.inputs.옲 = this.inputFile.엳;
            this.inputs.옖 = this.inputFile.왅;
            this.inputs.엪 = this.inputFile.옲;
            this.inputs.옴 = this.inputFile.옖;
            this.inputs.와 = this.inputFile.엪;
            this.inputs.왢 = this.inputFile.옴;

            // Each model receives the objects it depends on, so the property and condition objects
            // are created before flowSystem, and sourceModel before networkModel.
            this.pipeData = new 옺();
            this.fluidProperties = new 옒();
            옔 heatTransfer = new 옔(this.inputs);
            this.conditions = new 왘(this.inputs);
            this.flowSystem = new 옅(this.pipeData, this.fluidProperties, this.inputs, this.conditions);
            옖 airProperties = new 옖(this.conditions);
            this.sourceModel = new 옲(this.flowSystem, airProperties, this.conditions, this.inputs);
            this.networkModel = new 옡(this.sourceModel, this.flowSystem, airProperties, this.conditions, heatTransfer, this.inputs, this.pipeData);

            // inputs.옟 picks the downstream stages. The 엩옢 arrangement builds both, and the 옟
            // stage takes the 엽 stage as its upstream in place of networkModel. The 엽 constructor
            // has already calculated at this point, before the fields copied below are in inputs.
            if (this.inputs.옟.ToUpper().Trim() == a.b.엩옋())
            {
                this.capillaryModel = new 엽(this.flowSystem, this.inputs, this.networkModel, airProperties, heatTransfer, this.conditions, this.fluidProperties);
            }
            else if (this.inputs.옟.ToUpper().Trim() == a.b.예())
            {
                this.secondaryModel = new 옟(this.flowSystem, this.inputs, this.networkModel, airProperties, heatTransfer, this.conditions);
            }
            else if (this.inputs.옟.ToUpper().Trim() == a.b.엩옢())
            {
                this.capillaryModel = new 엽(this.flowSystem, this.inputs, this.networkModel, airProperties, heatTransfer, this.conditions, this.fluidProperties);
                this.secondaryModel = new 옟(this.flowSystem, this.inputs, this.capillaryModel, airProperties, heatTransfer, this.conditions);
            }

            System.Console.WriteLine(a.b.옩왊());
            this.sourceModel.옭(this.inputFile.apu);
            this.sourceModel.엩(this.inputFile.apv);
            this.sourceModel.옩(this.inputFile.apw);
            this.sourceModel.옟(this.inputFile.apx);
            this.sourceModel.엾(this.inputFile.왇);
            this.sourceModel.옦(this.inputFile.옧);
            this.sourceModel.엳(this.inputFile.왕);
            this.sourceModel.엪(this.inputFile.왟);
            this.sourceModel.옢(this.inputFile.옰);
            this.sourceModel.왘(this.inputFile.온);
            this.sourceModel.왍(this.inputFile.엮);
            this.sourceModel.왅(this.inputFile.엱);
            this.sourceModel.옴(this.inputFile.엹);
            this.sourceModel.옚(this.inputFile.엨);
            this.sourceModel.왜(this.inputFile.왔);
            this.sourceModel.왙(this.inputFile.왆);
            this.sourceModel.wx(this.inputFile.옼);
            this.sourceModel.와(this.inputFile.옶);
            this.sourceModel.옅(this.inputFile.옪);
            this.sourceModel.엿((double)this.inputFile.apz);
            this.sourceModel.엽((double)this.inputFile.aqa);
            this.sourceModel.옖((double)this.inputFile.aqb);
            this.sourceModel.옋((double)this.inputFile.aqc);
            this.sourceModel.옔((double)this.inputFile.aqd);
            this.sourceModel.옩(this.inputFile.옺);
            this.sourceModel.옟(this.inputFile.왛);
            this.sourceModel.역(this.inputFile.옒);
            this.sourceModel.옺(this.inputFile.엫);
            this.sourceModel.왛(this.inputFile.옕);

            // Setter overloads are chosen by the types of the file fields, so repeated names here
            // can set different fields.
            this.networkModel.왙(this.inputFile.옯);
            this.networkModel.엽(this.inputFile.옏);
            this.networkModel.옖(this.inputFile.옎);
            this.networkModel.엳(this.inputFile.엻);
            this.networkModel.왅(this.inputFile.왠);
            this.networkModel.jd(this.inputFile.arb);
            this.networkModel.역(this.inputFile.ara);
            this.networkModel.옲(this.inputFile.옄);
            this.networkModel.옩(this.inputFile.aqz);
            this.networkModel.역(this.inputFile.옜);
            this.networkModel.jd(this.inputFile.엲);
            this.networkModel.왍(this.inputFile.왖);
            this.networkModel.엺(this.inputFile.왢);
            this.networkModel.엾(this.inputFile.옝);
            this.networkModel.엩(this.inputFile.aqe);
            this.networkModel.옟(this.inputFile.aqf);
            this.networkModel.왘(this.inputFile.옵);
            this.networkModel.왜(this.inputFile.옫);
            this.networkModel.엩(this.inputFile.aqj);

            this.inputs.aav = this.inputFile.apm;
            this.inputs.abi = this.inputFile.aqp;
            this.inputs.옝 = this.inputFile.옃;
            this.inputs.옵 = this.inputFile.왓;
            this.inputs.옫 = this.inputFile.옗;
            this.inputs.옑 = this.inputFile.옍;
            this.inputs.여 = this.inputFile.왁;
            this.inputs.오 = this.inputFile.옊;
            this.inputs.엧 = this.inputFile.왚;

            // The gz sub-object of networkModel is configured only when the file sets abl.
            if (this.inputs.abl)
            {
                this.networkModel.gz.옭(this.inputFile.옑);
                this.networkModel.gz.엩(this.inputFile.여);
                this.networkModel.gz.왙(this.inputFile.오);
                this.networkModel.gz.역(this.inputFile.엧);
                this.networkModel.gz.옟(this.inputFile.왋);
                this.networkModel.gz.엩(this.inputFile.aqg);
                this.networkModel.gz.옭(this.inputFile.aqh);
                this.networkModel.gz.옩(this.inputFile.aqi);
                this.networkModel.gz.옭(this.inputFile.aqk);
            }

            // Geometry setters run after the constructor's first pass, so their values apply from
            // the first 엩 call in the loop below.
            if (this.inputs.옟.ToUpper().Trim() == a.b.엩옋() || this.inputs.옟.ToUpper().Trim() == a.b.엩옢())
            {
                this.capillaryModel.옭(this.inputFile.엸);
                this.capillaryModel.엩(this.inputFile.엵);
                this.capillaryModel.역(this.inputFile.왃);
                this.capillaryModel.옟(this.inputFile.엶);
                this.capillaryModel.옩(this.inputFile.엷);
                this.capillaryModel.옭(this.inputFile.aqq);
                this.capillaryModel.엩(this.inputFile.aqr);
                this.capillaryModel.옩(this.inputFile.aqu);
                this.capillaryModel.옟(this.inputFile.aqv);
                this.capillaryModel.옡(this.inputFile.왣);
                this.capillaryModel.엺(this.inputFile.옉);
                this.capillaryModel.옭(this.inputFile.aql);
                this.inputs.옝 = this.inputFile.옃;
                this.inputs.옵 = this.inputFile.왓;
                this.inputs.옫 = this.inputFile.옗;
                this.inputs.옑 = this.inputFile.옍;
                this.inputs.여 = this.inputFile.왁;
                this.inputs.오 = this.inputFile.옊;
                this.inputs.엧 = this.inputFile.왚;
                this.inputs.abg = this.inputFile.aqn;
                this.inputs.abi = this.inputFile.aqp;
                this.inputs.abj = this.inputFile.aqo;
            }

            if (this.inputs.옟.ToUpper().Trim() == a.b.예() || this.inputs.옟.ToUpper().Trim() == a.b.엩옢())
            {
                this.secondaryModel.옦(this.inputFile.왤);
                this.secondaryModel.fj = this.inputFile.왂;
                this.secondaryModel.왍(this.inputFile.옾);
                this.secondaryModel.엿(this.inputFile.옹);
                this.secondaryModel.fi = this.inputFile.옆;
                this.secondaryModel.왙(this.inputFile.왊);
                this.secondaryModel.옩(this.inputFile.완);
                this.secondaryModel.gg(this.inputFile.옳);
                this.secondaryModel.엺(this.inputFile.왌);
                this.secondaryModel.옡(this.inputFile.왡);
                this.secondaryModel.역(this.inputFile.옿);
                this.secondaryModel.옭(this.inputFile.aqw);
                this.secondaryModel.엩(this.inputFile.aqx);
                this.secondaryModel.옩(this.inputFile.aqy);
                this.secondaryModel.엾(this.inputFile.올);
                this.secondaryModel.왘(this.inputFile.예);
                this.secondaryModel.옭(this.inputFile.aqm);
            }

            // Each pass runs conditions, flow, source, network and then the chosen downstream
            // stages. It has no iteration cap, so it ends only when the test below succeeds.
            while (!converged)
            {
                this.conditions.옭();
                this.flowSystem.옭();
                this.sourceModel.옭();
                this.networkModel.엩();

                if (this.inputs.옟.ToUpper().Trim() == a.b.엩옋())
                {
                    this.capillaryModel.엩();
                }
                else if (this.inputs.옟.ToUpper().Trim() == a.b.예())
                {
                    this.secondaryModel.엩();
                }
                else if (this.inputs.옟.ToUpper().Trim() == a.b.엩옢())
                {
                    this.capillaryModel.엩();
                    this.secondaryModel.엩();
                }

                System.Console.WriteLine(a.b.옩옃() + this.inputs.aba.ToString() + a.b.왡() + this.inputs.왘.ToString());
                // A gap over 10 moves aba to the midpoint: aba 20 with 왘 40 becomes 30, and if 왘
                // then comes out at 35 the gap of 5 ends the loop.
                if (System.Math.Abs(this.inputs.aba - this.inputs.왘) > 10)
                {
                    this.inputs.aba = (this.inputs.aba + this.inputs.왘) / 2;
                }
                else
                {
                    converged = true;
                }
            }
        }
    }
}

/*
 * Builds a flat snapshot of numeric, integer, string and boolean values read from eight
 * collaborator objects, scaling many numeric values according to a unit selector. The constructor
 * stores the collaborators and immediately calls 옭, which reads input.엩 and runs at most one of 엩,
 * 옩 or 옟. Each of those three reads the same sources into the same public fields and differs only
 * in the multipliers, divisors and +32.0 offsets it applies. Values from firstModule and
 * secondModule are copied only when input.옟 selects them, and values from housing.gz only when
 * input.abl is true. 엩옝 is the only field built up with +=, gathering terms from several blocks.
 * All four methods are public, so a later call overwrites whatever fields that call reaches.
 */
using System;

namespace 옭
{
    /// <summary>
    /// Exposes every result as a public field for callers to read directly. The fields are
    /// populated by the time the constructor returns, but only if input.엩 equals one of the three
    /// selector strings that 옭 checks.
    /// </summary>
    public class 왍 
    {
        /// <summary>
        /// The collaborator fields are assigned only in the constructor, and the conversion methods
        /// only read them afterwards.
        /// </summary>
        private 옲 geometry;

        private 옡 housing;

        private 왛 extra;

        private 엽 secondModule;
        
        private 옟 firstModule;
        
        private 옽 input;
        
        private 왘 fluid;
        
        private 옅 capacity;
        
        public double ll;
        
        public double lm;
        
        public string ln;
        
        /// <summary>
        /// lo and lp come from input.aat and input.aau. 옩 scales only lp, and 옟 scales both.
        /// </summary>
        public double lo;
        
        public double lp;
        
        /// <summary>
        /// 역 and 옡 are copied from fluid unchanged in every conversion method.
        /// </summary>
        public double 역;
        
        public double 옡;
        
        public double 엺;
        
        public double 엾;
        
        public double 왘;
        
        public double 왜;
        
        public double 엿;
        
        public double 옦;
        
        /// <summary>
        /// lq is the capacity.옟() result. It is multiplied by 1.16278 in 옩 and divided by 0.252 in
        /// 옟.
        /// </summary>
        public double lq;
        
        public double 왙;
        
        public double 엽;
        
        public double 엳;
        
        public double 왅;
        
        public double 옲;
        
        public double 옖;
        
        public double 엪;
        
        public double 옴;
        
        public double 와;
        
        public double 옋;
        
        public double 옢;
        
        public double 옚;
        
        public double 옅;
        
        public double 옔;
        
        public double 옽;
        
        public double 왞;
        
        public double 옞;
        
        public double 왈;
        
        public double 영;
        
        public double 열;
        
        public double 왥;
        
        public double 였;
        
        public double 옷;
        
        public double 옘;
        
        public double 옺;
        
        public double 왛;
        
        public double 옒;
        
        public double 엫;
        
        public double 옕;
        
        public double 왇;
        
        public double 온;
        
        public double 옧;
        
        public double 엮;
        
        public double 왕;
        
        public double 엱;
        
        public double 왟;
        
        public double 엹;
        
        public double 옰;
        
        public double 엨;
        
        /// <summary>
        /// 왔 is copied from input.aav. Only 옟 changes it, using x * 1.8 + 32.0.
        /// </summary>
        public double 왔;
        
        public double 왆;
        
        public double 옼;
        
        public double 옶;
        
        public double 옪;
        
        public double 옜;
        
        public double 엲;
        
        public double 왖;
        
        public double 왢;
        
        public double 옝;
        
        public double 옵;

        public double 옫;

        public double 옑;

        public double 여;

        public double 오;
        
        /// <summary>
        /// lr, ls and lt are integers copied unchanged by every conversion method. ls and lt are
        /// written only when the secondModule block runs, while lr is written on every path.
        /// </summary>
        public int lr;
        
        public int ls;
        
        public int lt;
        
        public double 엧;
        
        public double 왋;
        
        public double 엸;

        public double 엵;

        public double 엷;

        public double 왃;

        public double 엶;

        public double 왣;

        public double 옉;

        public double 완;

        public double 옳;

        public double 옿;

        public double 왌;

        public double 왡;

        public double 올;

        public double 예;

        public double 왤;

        public double 왂;

        public double 옾;

        public double 옹;

        public double 옆;

        public double 왊;

        public double 옃;

        public double 왓;

        public double 옗;

        public double 옍;

        public double 왁;

        public double 옊;

        public double 왚;

        public double 옯;

        public double 옏;

        public double 엻;

        public double 왠;

        public double 옄;

        public double 옎;

        public double 왎;

        public double 엦;

        public double 엯;

        public double 염;

        public double 왑;

        public double 옐;

        public double 왗;

        public double 옥;

        public double 왏;

        public double 옓;

        public double 옛;

        public double 옮;

        public double 왉;

        public double 왒;

        public double 옣;

        public double 왝;

        public double 옻;

        public double 왐;

        public double 옱;

        public double 옂;

        public double 옙;

        public double 옸;

        public double 옇;

        public double 옌;

        public double 옠;

        public double 연;

        public double 엩옭;

        public double 엩엩;

        public double 엩옩;

        public double 엩옟;

        public double 엩역;

        public double 엩옡;

        public double 엩엺;

        public double 엩엾;

        public double 엩왘;

        public double 엩왜;

        public double 엩엿;

        public double 엩옦;

        public double 엩왍;

        public double 엩왙;

        public double 엩엽;

        public double 엩엳;

        public double 엩왅;

        public double 엩옲;

        public double 엩옖;

        public double 엩엪;

        public double 엩옴;

        public double 엩와;

        public double 엩옋;

        public double 엩옢;

        public double 엩옚;

        public double 엩옅;

        public double 엩옔;

        public double 엩옽;

        public double 엩왞;

        public double 엩옞;

        public double 엩왈;

        public double 엩영;

        public double 엩열;

        public double 엩왥;

        public double 엩였;

        public double 엩옷;

        /// <summary>
        /// lu and lv are written only in the firstModule block. If that block never runs, they stay
        /// null.
        /// </summary>
        public string lu;
        
        public string lv;
        
        public double 엩옘;

        public double 엩옺;

        public double 엩왛;

        public double 엩옒;

        public double 엩엫;

        public double 엩옕;

        public double 엩왇;

        public double 엩온;

        public double 엩옧;

        public double 엩엮;

        public double 엩왕;

        public double 엩엱;

        public double 엩왟;

        public double 엩엹;

        public double 엩옰;

        public double 엩엨;

        public double 엩왔;
        
        /// <summary>
        /// lw, lx and ly are filled only by the secondModule block and are never scaled.
        /// </summary>
        public int lw;
        
        public int lx;
        
        public int ly;
        
        public int lz;
        
        public double 엩왆;

        public double 엩옼;

        public double 엩옶;

        public double 엩옪;

        public double 엩옜;

        public double 엩엲;

        public double 엩왖;

        public double 엩왢;

        /// <summary>
        /// Running total. It starts as 25.0 + housing.hs + housing.ht + 25.0, then gains
        /// firstModule.fd, secondModule.qv and housing.gz.왕 as their blocks run. 옟 divides every
        /// term by 25.4.
        /// </summary>
        public double 엩옝;

        public double 엩옵;

        public double 엩옫;

        public double 엩옑;

        public double 엩여;

        public double 엩오;

        public double 엩엧;

        public double 엩왋;

        public double 엩엸;

        public double 엩엵;

        public double 엩엷;

        public double 엩왃;

        public double 엩엶;

        public double 엩왣;

        public double 엩옉;

        public double 엩완;

        public double 엩옳;

        public double 엩옿;
        
        /// <summary>
        /// ma through me come from housing.gz and are set only when input.abl is true. mf comes
        /// from housing.옖() and is set on every path.
        /// </summary>
        public int ma;
        
        public int mb;
        
        public int mc;
        
        public int md;
        
        public int me;
        
        public int mf;
        
        /// <summary>
        /// These strings are copied unchanged. mg, mh and mi depend on the optional blocks and stay
        /// null when those are skipped, while mj and mk are always assigned.
        /// </summary>
        public string mg;
        
        public string mh;
        
        public string mi;
        
        public string mj;
        
        public string mk;
        
        public double 엩왌;

        public double 엩왡;

        public double 엩올;

        public double 엩예;

        public double 엩왤;

        public double 엩왂;

        public double 엩옾;

        public double 엩옹;
        
        public string ml;
        
        public double 엩옆;

        public double 엩왊;

        public double 엩옃;

        public double 엩왓;

        public double 엩옗;

        public double 엩옍;
        
        public int mm;
        
        public int mn;
        
        /// <summary>
        /// Taken from secondModule.rg. It stays false unless the secondModule block runs.
        /// </summary>
        public bool mo;

        /// <summary>
        /// Stores the eight sources and then populates the fields at once through 옭. firstModule
        /// and secondModule are dereferenced only when input.옟 selects them, and housing.gz only
        /// when input.abl is true. input, fluid, capacity, housing and geometry are read on every
        /// path that runs a conversion method.
        /// </summary>
        public 왍(옽 input, 왘 fluid, 옅 capacity, 옲 geometry, 왛 extra, 옡 housing, 엽 secondModule, 옟 firstModule)
        {
            this.input = input;
            this.fluid = fluid;
            this.capacity = capacity;
            this.geometry = geometry;
            this.housing = housing;
            this.extra = extra;
            this.secondModule = secondModule;
            this.firstModule = firstModule;
            // Must come after the assignments above, because the conversion methods dereference
            // the collaborator fields.
            this.옭();
        }

        /// <summary>
        /// Dispatches on input.엩 to one conversion method. If the value matches none of the three
        /// selector strings, nothing is written and every field keeps its default: 0 for numbers,
        /// null for strings, false for mo.
        /// </summary>
        public void 옭()
        {
            // Writes a.b.옩왈() to the console on every call, before any dispatch.
            Console.WriteLine(a.b.옩왈());
            string unitSystem = this.input.엩;
            // String == compares ordinally and case-sensitively, with no trimming, unlike the
            // later module selector. A value that differs only in case or surrounding spaces
            // therefore matches none of the branches.
            if (unitSystem == a.b.옩역())
            {
                this.엩();
            }
            else if (unitSystem == a.b.옩옩())
            {
                this.옩();
            }
            else if (unitSystem == a.b.옩옟())
            {
                this.옟();
            }
        }

        /// <summary>
        /// Copies every source value without scaling, so each field holds whatever units its source
        /// uses. 옩 and 옟 read the same sources in the same order but scale some of them.
        /// </summary>
        public void 엩()
        {
            this.lo = this.input.aat;
            this.lp = this.input.aau;
            this.왔 = this.input.aav;
            this.역 = this.fluid.왆;
            this.옡 = this.fluid.왔;
            this.ln = this.input.엺;
            this.엺 = this.capacity.옡();
            this.엾 = this.fluid.왇;
            this.왘 = this.fluid.온;
            this.왜 = this.input.왢;
            this.옦 = this.capacity.옩();
            this.lq = this.capacity.옟();
            this.왙 = this.capacity.역();
            this.엽 = this.fluid.옧;
            this.엳 = this.fluid.엮;
            this.왅 = this.fluid.ka;
            this.옲 = this.fluid.왜;
            this.옖 = this.fluid.왕;
            this.엪 = this.input.엪;
            this.옴 = this.input.옴;
            this.와 = this.input.옖;
            this.옋 = this.fluid.엱;
            this.옢 = this.capacity.엺();
            this.옚 = this.capacity.엾();
            this.옅 = this.capacity.왙;
            this.옔 = this.input.옲;
            this.옽 = this.fluid.옲;
            this.왞 = this.fluid.왅;
            this.엩왕 = this.input.옝;
            this.엩엱 = this.input.옵;
            this.엩왟 = this.input.옫;
            this.엩엹 = this.input.옑;
            this.엩옰 = this.input.여;
            this.엩엨 = this.input.오;
            this.엩왔 = this.input.엧;
            this.옞 = this.fluid.옔;
            this.왈 = this.fluid.옽;
            this.영 = this.fluid.왞;
            this.열 = this.fluid.옞;
            this.왥 = this.fluid.왈;
            this.였 = this.fluid.옖;
            this.옷 = this.fluid.엪;
            this.옘 = this.fluid.옴;
            this.옺 = this.fluid.와;
            this.왛 = this.fluid.옋;
            // Example: hs = 100 and ht = 50 give 200 here. If the firstModule block then runs with
            // fd = 30, the total becomes 230.
            this.엩옝 = 25.0 + this.housing.hs + this.housing.ht + 25.0;
            // ToUpper and Trim make this match ignore letter case and surrounding whitespace.
            // a.b.엩옢() appears in this condition and in the next one, so that value enables both
            // module blocks. input.옟 must not be null, because ToUpper is called on it.
            if (this.input.옟.ToUpper().Trim() == a.b.예() || this.input.옟.ToUpper().Trim() == a.b.엩옢())
            {
                this.mi = this.firstModule.옞();
                this.엩열 = this.firstModule.옷();
                this.엩왥 = this.firstModule.였();
                this.lu = this.firstModule.gf;
                this.lv = this.firstModule.ge;
                this.엩왜 = this.firstModule.옘();
                this.엩엿 = this.firstModule.fq;
                // In this method, 엩옦 is read from input but written only when this block runs.
                // Otherwise it keeps its earlier value or 0.
                this.엩옦 = this.input.aax;
                this.엩왍 = this.firstModule.옺();
                this.엩왙 = this.firstModule.fw;
                this.엩엽 = this.firstModule.와();
                this.엩엳 = this.firstModule.옋();
                this.엩왅 = this.firstModule.옢();
                this.엩옲 = this.firstModule.옅();
                this.엩옖 = this.firstModule.옚();
                this.엩엪 = this.firstModule.왞();
                this.엩옴 = this.firstModule.영();
                this.엩와 = this.firstModule.옔();
                this.엩옋 = this.firstModule.옽();
                this.엩옢 = this.firstModule.ev;
                this.엩옚 = this.firstModule.ff;
                this.엩옅 = this.firstModule.열();
                this.엩옔 = this.firstModule.왥();
                this.엩왈 = this.firstModule.fs;
                this.엩영 = this.firstModule.fn;
                this.엩옽 = this.firstModule.fd;
                this.엩왞 = this.firstModule.fe;
                this.엩옞 = this.firstModule.fa;
                // Adds the same fd value that 엩옽 just received.
                this.엩옝 += this.firstModule.fd;
                this.엩였 = this.firstModule.fj;
                this.엩옷 = this.firstModule.fi;
                this.엩왤 = this.firstModule.옑;
            }
            // Selects the secondModule block with a.b.엩옋() or the shared a.b.엩옢().
            if (this.input.옟.ToUpper().Trim() == a.b.엩옋() || this.input.옟.ToUpper().Trim() == a.b.엩옢())
            {
                this.엩왆 = this.secondModule.qw;
                this.엩옼 = this.secondModule.qy;
                this.엩옶 = this.secondModule.qt;
                this.엩옪 = this.secondModule.qu;
                this.엩옜 = this.secondModule.qv;
                this.엩엲 = this.secondModule.qp;
                this.엩왖 = this.secondModule.qz;
                this.엩왢 = this.secondModule.pt;
                this.mh = this.secondModule.왥();
                this.mo = this.secondModule.rg;
                this.lw = this.secondModule.왈();
                this.lx = this.secondModule.영();
                this.ly = this.secondModule.re;
                this.옼 = this.secondModule.qs;
                this.옪 = this.secondModule.와();
                this.엲 = this.secondModule.옋();
                this.왢 = this.secondModule.옢();
                this.옵 = this.secondModule.옅();
                this.옑 = this.secondModule.옚();
                this.오 = this.secondModule.왞();
                this.ls = this.secondModule.옞();
                this.lt = this.secondModule.qe;
                this.완 = this.secondModule.옔();
                this.왌 = this.secondModule.옽();
                this.올 = this.secondModule.qc;
                this.옹 = this.secondModule.였();
                // Adds qv, the same value stored in 엩옜 above.
                this.엩옝 += this.secondModule.qv;
                this.엩예 = this.secondModule.옷;
            }
            // housing.gz is touched only inside this block, so it needs to exist only when
            // input.abl is true. When input.abl is false, the gz-derived fields keep their
            // previous values.
            if (this.input.abl)
            {
                this.엩옑 = this.housing.gz.atn;
                this.엩옵 = this.housing.gz.옧;
                this.엩옫 = this.housing.gz.엮;
                this.엩여 = this.housing.gz.엱;
                this.엩오 = this.housing.gz.왕;
                this.엩엧 = this.housing.gz.atf;
                this.엩왋 = this.housing.gz.온;
                this.엩엸 = this.housing.gz.asq;
                this.mg = this.housing.gz.옢();
                this.ma = this.housing.gz.aud;
                this.mb = this.housing.gz.aue;
                this.엩엵 = this.housing.gz.옖();
                this.엩엷 = this.housing.gz.엪();
                this.엩왃 = this.housing.gz.옋();
                this.엩엶 = this.housing.gz.와();
                this.엩왣 = this.housing.gz.옴();
                this.mc = this.housing.gz.왞();
                this.md = this.housing.gz.옽();
                this.me = this.housing.gz.옘();
                this.엩옉 = this.housing.gz.였();
                // Adds gz.왕, the same value stored in 엩오 above.
                this.엩옝 += this.housing.gz.왕;
                this.엩왌 = this.housing.온;
                this.엩올 = this.housing.gz.왟;
                this.엩왂 = this.housing.gz.옰;
            }
            // From here on, housing, geometry and input values are read regardless of input.옟 or
            // input.abl.
            this.엵 = this.housing.엮;
            this.엷 = this.housing.ip;
            this.엸 = this.housing.왕;
            this.왃 = this.housing.gv.zt;
            this.엱 = this.housing.옧;
            this.왟 = this.housing.hf;
            this.엹 = this.input.aba;
            this.옰 = this.input.왘;
            this.왆 = this.input.aaw;
            this.mj = this.housing.왞();
            this.옶 = this.housing.옴();
            this.옜 = this.housing.와();
            this.왖 = this.housing.열();
            this.옝 = this.housing.옚();
            this.옫 = this.housing.옅();
            this.여 = this.housing.옋();
            this.lr = this.housing.영();
            this.왣 = this.geometry.옽();
            this.옉 = this.housing.옔();
            this.옉 = this.housing.옔();
            this.옿 = this.housing.옽();
            this.mk = this.housing.엪();
            this.엩옾 = this.housing.엳();
            this.엩옹 = this.housing.옲();
            this.mf = this.housing.옖();
            this.왤 = this.housing.io;
            this.왂 = this.housing.ic;
            this.옾 = this.housing.iq;
            this.엧 = this.housing.ht;
            this.왋 = this.housing.hs;
            this.엩옿 = this.housing.왟;
            this.엩옳 = this.housing.엹;
            this.엩왌 = this.housing.온;
            this.엩왡 = this.housing.왇;
            this.ml = this.housing.왥();
            this.엩옆 = this.housing.였();
            this.엩왊 = this.housing.옷();
            this.엩옃 = this.housing.옘();
            this.엩왓 = this.housing.옺();
            this.엩옗 = this.housing.왛();
            this.엩옍 = this.housing.옒();
            this.mm = this.housing.엫();
            this.mn = this.housing.옕();
            // Geometry results are copied as returned, with no scaling in this method.
            this.옆 = this.geometry.왞();
            this.왊 = this.geometry.왥();
            this.옃 = this.geometry.왆();
            this.왓 = this.geometry.왛();
            this.옗 = this.geometry.온();
            this.옍 = this.geometry.왟();
            this.왁 = this.geometry.옞();
            this.옊 = this.geometry.였();
            this.왚 = this.geometry.옼();
            this.옯 = this.geometry.옒();
            this.옏 = this.geometry.옧();
            this.엻 = this.geometry.엹();
            this.왠 = this.geometry.왈();
            this.옄 = this.geometry.옷();
            this.옎 = this.geometry.옶();
            this.왎 = this.geometry.엫();
            this.엦 = this.geometry.엮();
            this.엯 = this.geometry.옰();
            this.염 = this.geometry.영();
            this.왑 = this.geometry.옘();
            this.옐 = this.geometry.옪();
            this.왗 = this.geometry.옕();
            this.옥 = this.geometry.왕();
            this.왏 = this.geometry.엨();
            this.엶 = this.geometry.옢();
            this.옳 = this.geometry.옚();
            this.옓 = this.geometry.옅();
            this.옛 = this.geometry.옑();
            this.옮 = this.geometry.여();
            this.왕 = this.geometry.옫();
            this.왡 = this.geometry.옔();
            this.예 = this.geometry.ug;
            this.엩역 = this.geometry.vs;
            this.왉 = this.geometry.uc;
            this.왒 = this.geometry.uh;
            this.옣 = this.geometry.uf;
            this.왝 = this.geometry.옊;
            this.옻 = this.geometry.왚;
            this.왐 = this.geometry.wk;
            this.옱 = this.geometry.wl;
            this.옂 = this.geometry.wm;
            this.옙 = this.geometry.vb;
            this.옸 = this.geometry.vc;
            this.옇 = this.geometry.vd;
            this.옌 = this.geometry.vm;
            this.옠 = this.geometry.vn;
            this.연 = this.geometry.vo;
            this.엩옭 = this.geometry.uq;
            this.엩엩 = this.geometry.ur;
            this.엩옩 = this.geometry.us;
            this.엩옟 = this.geometry.vr;
            this.엩역 = this.geometry.vs;
            this.엩옡 = this.geometry.vt;
            this.엩엺 = this.geometry.왃;
            this.엩엾 = this.geometry.엶;
            this.엩왘 = this.geometry.왣;
        }

        /// <summary>
        /// Reads the same sources as 엩 but multiplies a subset by fixed factors: 0.9807, 4.186,
        /// 1.16278, 1.1628 and 1.1627. Every value not multiplied is copied unchanged, including
        /// all integer, string and boolean fields.
        /// </summary>
        public void 옩()
        {
            this.lo = this.input.aat;
            // Example: aau = 10 gives 9.807.
            this.lp = this.input.aau * 0.9807;
            this.왔 = this.input.aav;
            this.역 = this.fluid.왆;
            this.옡 = this.fluid.왔;
            this.ln = this.input.엺;
            this.엺 = this.capacity.옡();
            // Example: 왇 = 2 gives 8.372. The same factor of 4.186 scales fluid.온 and input.왢.
            this.엾 = this.fluid.왇 * 4.186;
            this.왘 = this.fluid.온 * 4.186;
            this.왜 = this.input.왢 * 4.186;
            // All three capacity results are scaled by 1.16278. Example: 1000 gives 1162.78.
            this.옦 = this.capacity.옩() * 1.16278;
            this.lq = this.capacity.옟() * 1.16278;
            this.왙 = this.capacity.역() * 1.16278;
            this.엽 = this.fluid.옧;
            this.엳 = this.fluid.엮;
            this.왅 = this.fluid.ka;
            this.옲 = this.fluid.왜;
            this.옖 = this.fluid.왕;
            this.엪 = this.input.엪;
            this.옴 = this.input.옴;
            this.와 = this.input.옖;
            this.옋 = this.fluid.엱;
            this.옢 = this.capacity.엺();
            this.옚 = this.capacity.엾();
            this.옅 = this.capacity.왙;
            this.옔 = this.input.옲;
            this.옽 = this.fluid.옲;
            this.왞 = this.fluid.왅;
            this.엩왕 = this.input.옝;
            this.엩엱 = this.input.옵;
            this.엩왟 = this.input.옫;
            this.엩엹 = this.input.옑;
            this.엩옰 = this.input.여;
            this.엩엨 = this.input.오;
            this.엩왔 = this.input.엧;
            this.옞 = this.fluid.옔;
            this.왈 = this.fluid.옽;
            this.영 = this.fluid.왞;
            this.열 = this.fluid.옞;
            this.왥 = this.fluid.왈;
            this.였 = this.fluid.옖;
            this.옷 = this.fluid.엪;
            this.옘 = this.fluid.옴;
            this.옺 = this.fluid.와;
            this.왛 = this.fluid.옋;
            // The running total is built exactly as in 엩 and stays unscaled, as do the fd, qv and
            // gz.왕 terms added to it below.
            this.엩옝 = 25.0 + this.housing.hs + this.housing.ht + 25.0;
            // Unlike in 엩 and 옟, 엩옦 is assigned here before and outside the firstModule block, so
            // it is set whichever modules are selected.
            this.엩옦 = this.input.aax;
            // Uses the same module selection as 엩.
            if (this.input.옟.ToUpper().Trim() == a.b.예() || this.input.옟.ToUpper().Trim() == a.b.엩옢())
            {
                this.mi = this.firstModule.옞();
                this.엩열 = this.firstModule.옷();
                this.엩왥 = this.firstModule.였();
                this.lu = this.firstModule.gf;
                this.lv = this.firstModule.ge;
                this.엩왜 = this.firstModule.옘();
                this.엩엿 = this.firstModule.fq;
                this.엩왍 = this.firstModule.옺();
                this.엩왙 = this.firstModule.fw;
                this.엩엽 = this.firstModule.와();
                this.엩엳 = this.firstModule.옋();
                this.엩왅 = this.firstModule.옢();
                this.엩옲 = this.firstModule.옅();
                this.엩옖 = this.firstModule.옚();
                this.엩엪 = this.firstModule.왞();
                this.엩옴 = this.firstModule.영();
                this.엩와 = this.firstModule.옔();
                this.엩옋 = this.firstModule.옽();
                this.엩옢 = this.firstModule.ev;
                this.엩옚 = this.firstModule.ff;
                this.엩옅 = this.firstModule.열();
                this.엩옔 = this.firstModule.왥();
                this.엩왈 = this.firstModule.fs;
                this.엩영 = this.firstModule.fn;
                this.엩옽 = this.firstModule.fd;
                this.엩왞 = this.firstModule.fe;
                // fa is scaled by 1.1628, so 100 gives 116.28. 옑 is scaled by 1.1627 at the end of
                // this block, so 100 gives 116.27.
                this.엩옞 = this.firstModule.fa * 1.1628;
                this.엩옝 += this.firstModule.fd;
                this.엩였 = this.firstModule.fj;
                this.엩옷 = this.firstModule.fi;
                this.엩왤 = this.firstModule.옑 * 1.1627;
            }
            if (this.input.옟.ToUpper().Trim() == a.b.엩옋() || this.input.옟.ToUpper().Trim() == a.b.엩옢())
            {
                this.엩왆 = this.secondModule.qw;
                this.엩옼 = this.secondModule.qy;
                this.엩옶 = this.secondModule.qt;
                // Only qu (× 0.9807) and qp (× 1.1628) are scaled among the values read directly.
                // 옷 is scaled by 1.1627 at the end of this block.
                this.엩옪 = this.secondModule.qu * 0.9807;
                this.엩옜 = this.secondModule.qv;
                this.엩엲 = this.secondModule.qp * 1.1628;
                this.엩왖 = this.secondModule.qz;
                this.엩왢 = this.secondModule.pt;
                this.mh = this.secondModule.왥();
                this.mo = this.secondModule.rg;
                this.lw = this.secondModule.왈();
                this.lx = this.secondModule.영();
                this.ly = this.secondModule.re;
                this.옼 = this.secondModule.qs;
                this.옪 = this.secondModule.와();
                this.엲 = this.secondModule.옋();
                this.왢 = this.secondModule.옢();
                this.옵 = this.secondModule.옅();
                this.옑 = this.secondModule.옚();
                this.오 = this.secondModule.왞();
                this.ls = this.secondModule.옞();
                this.lt = this.secondModule.qe;
                this.완 = this.secondModule.옔();
                this.왌 = this.secondModule.옽();
                this.올 = this.secondModule.qc;
                this.옹 = this.secondModule.였();
                // Adds qv unscaled, matching the unscaled 엩옜 above.
                this.엩옝 += this.secondModule.qv;
                this.엩예 = this.secondModule.옷 * 1.1627;
            }
            if (this.input.abl)
            {
                this.엩옑 = this.housing.gz.atn;
                this.엩옵 = this.housing.gz.옧;
                this.엩옫 = this.housing.gz.엮;
                // Within this block, only 엱 (× 0.9807), atf (× 1.1628) and 왟 (× 1.1627) are
                // scaled.
                this.엩여 = this.housing.gz.엱 * 0.9807;
                this.엩오 = this.housing.gz.왕;
                this.엩엧 = this.housing.gz.atf * 1.1628;
                this.엩왋 = this.housing.gz.온;
                this.엩엸 = this.housing.gz.asq;
                this.mg = this.housing.gz.옢();
                this.ma = this.housing.gz.aud;
                this.mb = this.housing.gz.aue;
                this.엩엵 = this.housing.gz.옖();
                this.엩엷 = this.housing.gz.엪();
                this.엩왃 = this.housing.gz.옋();
                this.엩엶 = this.housing.gz.와();
                this.엩왣 = this.housing.gz.옴();
                this.mc = this.housing.gz.왞();
                this.md = this.housing.gz.옽();
                this.me = this.housing.gz.옘();
                this.엩옉 = this.housing.gz.였();
                this.엩옝 += this.housing.gz.왕;
                this.엩올 = this.housing.gz.왟 * 1.1627;
                this.엩왂 = this.housing.gz.옰;
            }
            // The unconditional reads follow. housing and geometry calls are interleaved here, and
            // the geometry block below reads several of the same calls again into the same fields.
            this.엵 = this.housing.엮;
            this.엷 = this.housing.ip;
            this.엸 = this.housing.왕;
            this.왃 = this.housing.gv.zt;
            this.왕 = this.geometry.옫();
            this.엱 = this.housing.옧;
            this.왟 = this.housing.hf;
            this.엹 = this.input.aba;
            this.옰 = this.input.왘;
            this.왆 = this.input.aaw;
            this.mj = this.housing.왞();
            this.왊 = this.geometry.왥();
            this.옗 = this.geometry.온();
            this.옶 = this.housing.옴();
            this.옊 = this.geometry.였();
            this.옏 = this.geometry.옧();
            this.옜 = this.housing.와();
            this.왖 = this.housing.열();
            this.옝 = this.housing.옚();
            this.옫 = this.housing.옅();
            this.왏 = this.geometry.엨();
            this.여 = this.housing.옋();
            this.lr = this.housing.영();
            this.엶 = this.geometry.옢();
            this.왣 = this.geometry.옽();
            this.옉 = this.housing.옔();
            this.옉 = this.housing.옔();
            this.옳 = this.geometry.옚();
            this.옿 = this.housing.옽();
            this.왡 = this.geometry.옔();
            this.예 = this.geometry.ug;
            this.엩역 = this.geometry.vs;
            this.mk = this.housing.엪();
            this.엩옾 = this.housing.엳();
            this.엩옹 = this.housing.옲();
            this.mf = this.housing.옖();
            this.왤 = this.housing.io;
            this.왂 = this.housing.ic;
            this.옾 = this.housing.iq;
            this.엧 = this.housing.ht;
            this.왋 = this.housing.hs;
            this.엩옿 = this.housing.왟;
            this.엩옳 = this.housing.엹;
            // housing.온 and housing.왇 are scaled by 1.1627, so 10 gives 11.627.
            this.엩왌 = this.housing.온 * 1.1627;
            this.엩왡 = this.housing.왇 * 1.1627;
            this.ml = this.housing.왥();
            this.엩옆 = this.housing.였();
            this.엩왊 = this.housing.옷();
            this.엩옃 = this.housing.옘();
            this.엩왓 = this.housing.옺();
            this.엩옗 = this.housing.왛();
            this.엩옍 = this.housing.옒();
            this.mm = this.housing.엫();
            this.mn = this.housing.옕();
            // Geometry values are copied unchanged in this section except for 왚 further down.
            this.옆 = this.geometry.왞();
            this.왊 = this.geometry.왥();
            this.옃 = this.geometry.왆();
            this.왓 = this.geometry.왛();
            this.옗 = this.geometry.온();
            this.옍 = this.geometry.왟();
            this.왁 = this.geometry.옞();
            this.옊 = this.geometry.였();
            this.왚 = this.geometry.옼();
            this.옯 = this.geometry.옒();
            this.옏 = this.geometry.옧();
            this.엻 = this.geometry.엹();
            this.왠 = this.geometry.왈();
            this.옄 = this.geometry.옷();
            this.옎 = this.geometry.옶();
            this.왎 = this.geometry.엫();
            this.엦 = this.geometry.엮();
            this.엯 = this.geometry.옰();
            this.염 = this.geometry.영();
            this.왑 = this.geometry.옘();
            this.옐 = this.geometry.옪();
            this.왗 = this.geometry.옕();
            this.옥 = this.geometry.왕();
            this.왏 = this.geometry.엨();
            this.엶 = this.geometry.옢();
            this.옳 = this.geometry.옚();
            this.옓 = this.geometry.옅();
            this.옛 = this.geometry.옑();
            this.옮 = this.geometry.여();
            this.왡 = this.geometry.옔();
            this.예 = this.geometry.ug;
            this.엩역 = this.geometry.vs;
            this.왉 = this.geometry.uc;
            this.왒 = this.geometry.uh;
            this.옣 = this.geometry.uf;
            this.왝 = this.geometry.옊;
            // 왚 is the only geometry value scaled in 옩. Example: 50 gives 58.135.
            this.옻 = this.geometry.왚 * 1.1627;
            this.왐 = this.geometry.wk;
            this.옱 = this.geometry.wl;
            this.옂 = this.geometry.wm;
            this.옙 = this.geometry.vb;
            this.옸 = this.geometry.vc;
            this.옇 = this.geometry.vd;
            this.옌 = this.geometry.vm;
            this.옠 = this.geometry.vn;
            this.연 = this.geometry.vo;
            this.엩옭 = this.geometry.uq;
            this.엩엩 = this.geometry.ur;
            this.엩옩 = this.geometry.us;
            this.엩옟 = this.geometry.vr;
            this.엩역 = this.geometry.vs;
            this.엩옡 = this.geometry.vt;
            this.엩엺 = this.geometry.왃;
            this.엩엾 = this.geometry.엶;
            this.엩왘 = this.geometry.왣;
        }

        /// <summary>
        /// Reads the same sources as the others with the widest scaling. It uses x * 1.8 + 32.0,
        /// plain x * 1.8, division by 25.4, 304.8, 0.252, 4.884 or 4.883, and multiplication by
        /// 2.204, 10.765, 14.223, 35.32, 3.281 and other factors. Integer, string and boolean
        /// fields are still copied unchanged.
        /// </summary>
        public void 옟()
        {
            // Example: aat = 10 gives 22.04.
            this.lo = this.input.aat * 2.204;
            // Example: aau = 1 gives 14.223.
            this.lp = this.input.aau * 14.223;
            // Affine form. aav = 20 gives 20 × 1.8 + 32 = 68, and aav = 0 gives 32.
            this.왔 = this.input.aav * 1.8 + 32.0;
            this.역 = this.fluid.왆;
            this.옡 = this.fluid.왔;
            this.ln = this.input.엺;
            this.엺 = this.capacity.옡() * 2.204;
            // 엾, 왘 and 왜 are scaled by 1.8 with no +32.0 offset, so 10 gives 18.
            this.엾 = this.fluid.왇 * 1.8;
            this.왘 = this.fluid.온 * 1.8;
            this.왜 = this.input.왢 * 1.8;
            // Division by 0.252. Example: 1000 gives about 3968.25.
            this.옦 = this.capacity.옩() / 0.252;
            this.lq = this.capacity.옟() / 0.252;
            this.왙 = this.capacity.역() / 0.252;
            this.엽 = this.fluid.옧;
            this.엳 = this.fluid.엮;
            this.왅 = this.fluid.ka;
            this.옲 = this.fluid.왜;
            this.옖 = this.fluid.왕;
            this.엪 = this.input.엪;
            this.옴 = this.input.옴;
            this.와 = this.input.옖;
            this.옋 = this.fluid.엱;
            this.옢 = this.capacity.엺() * 2.204;
            this.옚 = this.capacity.엾() * 2.204;
            this.옅 = this.capacity.왙 * 2.204;
            this.옔 = this.input.옲;
            this.옽 = this.fluid.옲;
            this.왞 = this.fluid.왅;
            // Division by 25.4. Example: 254 gives 10.
            this.엩왕 = this.input.옝 / 25.4;
            this.엩엱 = this.input.옵 / 25.4;
            this.엩왟 = this.input.옫 * 0.0254;
            this.엩엹 = this.input.옑 / 25.4;
            this.엩옰 = this.input.여 / 25.4;
            // Example: 10 gives 32.81.
            this.엩엨 = this.input.오 * 3.281;
            this.엩왔 = this.input.엧 / 25.4;
            this.옞 = this.fluid.옔;
            this.왈 = this.fluid.옽;
            this.영 = this.fluid.왞;
            this.열 = this.fluid.옞;
            this.왥 = this.fluid.왈;
            this.였 = this.fluid.옖;
            this.옷 = this.fluid.엪;
            this.옘 = this.fluid.옴;
            this.옺 = this.fluid.와;
            this.왛 = this.fluid.옋;
            // The whole starting sum is divided by 25.4, and each later += term is divided by 25.4
            // too. The result therefore equals 엩's unscaled total divided by 25.4. Example: hs =
            // 100, ht = 50 and fd = 30 give 230 / 25.4 ≈ 9.055.
            this.엩옝 = (25.0 + this.housing.hs + this.housing.ht + 25.0) / 25.4;
            if (this.input.옟.ToUpper().Trim() == a.b.예() || this.input.옟.ToUpper().Trim() == a.b.엩옢())
            {
                this.mi = this.firstModule.옞();
                this.엩열 = this.firstModule.옷() * 2.204;
                this.엩왥 = this.firstModule.였() * 2.204;
                this.lu = this.firstModule.gf;
                this.lv = this.firstModule.ge;
                this.엩왜 = this.firstModule.옘() * 1.8 + 32.0;
                this.엩엿 = this.firstModule.fq * 1.8 + 32.0;
                // Here 엩옦 is converted from input.aax but written only when the firstModule block
                // runs.
                this.엩옦 = this.input.aax * 1.8 + 32.0;
                this.엩왍 = this.firstModule.옺() * 1.8 + 32.0;
                this.엩왙 = this.firstModule.fw * 1.8 + 32.0;
                this.엩엽 = this.firstModule.와() / 25.4;
                this.엩엳 = this.firstModule.옋() / 25.4;
                // 304.8 is twelve times 25.4. So 3048 gives 10 here, whereas dividing by 25.4
                // would give 120.
                this.엩왅 = this.firstModule.옢() / 304.8;
                this.엩옲 = this.firstModule.옅() / 25.4;
                this.엩옖 = this.firstModule.옚() / 25.4;
                // 왞 and 영 are copied unscaled, unlike the divided values around them.
                this.엩엪 = this.firstModule.왞();
                this.엩옴 = this.firstModule.영();
                this.엩와 = this.firstModule.옔() / 304.8;
                this.엩옋 = this.firstModule.옽() / 304.8;
                this.엩옢 = this.firstModule.ev / 304.8;
                // Example: ff = 2 gives 21.53.
                this.엩옚 = this.firstModule.ff * 10.765;
                this.엩옅 = this.firstModule.열();
                this.엩옔 = this.firstModule.왥();
                // Example: fs = 48.84 gives 10.
                this.엩왈 = this.firstModule.fs / 4.884;
                this.엩영 = this.firstModule.fn / 4.884;
                this.엩옽 = this.firstModule.fd / 25.4;
                this.엩왞 = this.firstModule.fe / 25.4;
                this.엩옞 = this.firstModule.fa / 0.252;
                this.엩옝 += this.firstModule.fd / 25.4;
                this.엩였 = this.firstModule.fj;
                this.엩옷 = this.firstModule.fi;
                // 옑 uses 4.883 rather than 4.884, so 48.83 gives 10.
                this.엩왤 = this.firstModule.옑 / 4.883;
            }
            if (this.input.옟.ToUpper().Trim() == a.b.엩옋() || this.input.옟.ToUpper().Trim() == a.b.엩옢())
            {
                // The first three secondModule values and qs use the affine form. Example: 0 gives
                // 32.
                this.엩왆 = this.secondModule.qw * 1.8 + 32.0;
                this.엩옼 = this.secondModule.qy * 1.8 + 32.0;
                this.엩옶 = this.secondModule.qt * 1.8 + 32.0;
                this.엩옪 = this.secondModule.qu * 14.223;
                this.엩옜 = this.secondModule.qv / 25.4;
                this.엩엲 = this.secondModule.qp / 0.252;
                // Example: qz = 2 gives 21.53. Example: pt = 48.84 gives 10 on the next line.
                this.엩왖 = this.secondModule.qz * 10.765;
                this.엩왢 = this.secondModule.pt / 4.884;
                this.mh = this.secondModule.왥();
                this.mo = this.secondModule.rg;
                this.lw = this.secondModule.왈();
                this.lx = this.secondModule.영();
                this.ly = this.secondModule.re;
                this.옼 = this.secondModule.qs * 1.8 + 32.0;
                this.옪 = this.secondModule.와() / 25.4;
                this.엲 = this.secondModule.옋() / 25.4;
                this.왢 = this.secondModule.옢() / 304.8;
                this.옵 = this.secondModule.옅() / 25.4;
                this.옑 = this.secondModule.옚() / 25.4;
                this.오 = this.secondModule.왞();
                this.ls = this.secondModule.옞();
                this.lt = this.secondModule.qe;
                this.완 = this.secondModule.옔() / 304.8;
                this.왌 = this.secondModule.옽() / 304.8;
                // qc is divided by 304.8, so 3048 gives 10.
                this.올 = this.secondModule.qc / 304.8;
                this.옹 = this.secondModule.였() * 10.765;
                this.엩옝 += this.secondModule.qv / 25.4;
                this.옼 = this.secondModule.qs * 1.8 + 32.0;
                this.엩예 = this.secondModule.옷 / 4.883;
            }
            if (this.input.abl)
            {
                // The three gz temperatures-style reads use the affine form. Example: 100 gives
                // 212.
                this.엩옑 = this.housing.gz.atn * 1.8 + 32.0;
                this.엩옵 = this.housing.gz.옧 * 1.8 + 32.0;
                this.엩옫 = this.housing.gz.엮 * 1.8 + 32.0;
                this.엩여 = this.housing.gz.엱 * 14.223;
                this.엩오 = this.housing.gz.왕 / 25.4;
                // Example: atf = 1 gives about 3.968.
                this.엩엧 = this.housing.gz.atf / 0.252;
                this.엩왋 = this.housing.gz.온 * 10.765;
                this.엩엸 = this.housing.gz.asq / 4.884;
                this.mg = this.housing.gz.옢();
                this.ma = this.housing.gz.aud;
                this.mb = this.housing.gz.aue;
                this.엩엵 = this.housing.gz.옖() / 25.4;
                this.엩엷 = this.housing.gz.엪() / 25.4;
                this.엩왃 = this.housing.gz.옋() / 25.4;
                this.엩엶 = this.housing.gz.와() / 25.4;
                this.엩왣 = this.housing.gz.옴() / 304.8;
                this.mc = this.housing.gz.왞();
                this.md = this.housing.gz.옽();
                this.me = this.housing.gz.옘();
                this.엩옉 = this.housing.gz.였() / 304.8;
                this.엩옝 += this.housing.gz.왕 / 25.4;
                this.엩올 = this.housing.gz.왟 / 4.883;
                // Example: 옰 = 5 gives 11.02.
                this.엩왂 = this.housing.gz.옰 * 2.204;
            }
            // The unconditional reads start here. 엮, zt, 옧, hf and the input values use the affine
            // form, and ip and 왕 are multiplied by 10.765.
            this.엵 = this.housing.엮 * 1.8 + 32.0;
            this.엷 = this.housing.ip * 10.765;
            this.엸 = this.housing.왕 * 10.765;
            this.왃 = this.housing.gv.zt * 1.8 + 32.0;
            // Example: 옫() = 25 gives 77.
            this.왕 = this.geometry.옫() * 1.8 + 32.0;
            this.엱 = this.housing.옧 * 1.8 + 32.0;
            this.왟 = this.housing.hf * 1.8 + 32.0;
            this.엹 = this.input.aba * 1.8 + 32.0;
            this.옰 = this.input.왘 * 1.8 + 32.0;
            this.왆 = this.input.aaw * 1.8 + 32.0;
            this.mj = this.housing.왞();
            this.왊 = this.geometry.왥() / 25.4;
            this.옗 = this.geometry.온() / 25.4;
            this.옶 = this.housing.옴() / 25.4;
            this.옊 = this.geometry.였() / 25.4;
            this.옏 = this.geometry.옧() / 25.4;
            this.옜 = this.housing.와() / 25.4;
            this.왖 = this.housing.열() / 304.8;
            this.옝 = this.housing.옚() / 25.4;
            this.옫 = this.housing.옅() / 25.4;
            // 왏, 여 and lr are left unscaled.
            this.왏 = this.geometry.엨();
            this.여 = this.housing.옋();
            this.lr = this.housing.영();
            this.엶 = this.geometry.옢() / 304.8;
            this.왣 = this.geometry.옽() / 304.8;
            this.옉 = this.housing.옔() / 304.8;
            this.옳 = this.geometry.옚() / 304.8;
            this.옿 = this.housing.옽() / 304.8;
            this.왡 = this.geometry.옔() / 304.8;
            this.예 = this.geometry.ug * 10.765;
            this.엩역 = this.geometry.vs * 10.765;
            this.mk = this.housing.엪();
            this.엩옾 = this.housing.엳() / 25.4;
            this.엩옹 = this.housing.옲() / 25.4;
            this.mf = this.housing.옖();
            // Example: io = 1 gives 10.765.
            this.왤 = this.housing.io * 10.765;
            this.왂 = this.housing.ic * 10.765;
            this.옾 = this.housing.iq * 10.765;
            this.엧 = this.housing.ht / 25.4;
            this.왋 = this.housing.hs / 25.4;
            // 왟 and 엹 use 4.884, while 온 and 왇 on the following lines use 4.883.
            this.엩옿 = this.housing.왟 / 4.884;
            this.엩옳 = this.housing.엹 / 4.884;
            this.엩왌 = this.housing.온 / 4.883;
            this.엩왡 = this.housing.왇 / 4.883;
            this.ml = this.housing.왥();
            this.엩옆 = this.housing.였() / 25.4;
            this.엩왊 = this.housing.옷() / 25.4;
            this.엩옃 = this.housing.옘() / 25.4;
            this.엩왓 = this.housing.옺() / 25.4;
            this.엩옗 = this.housing.왛() / 304.8;
            this.엩옍 = this.housing.옒() / 304.8;
            this.mm = this.housing.엫();
            this.mn = this.housing.옕();
            this.옆 = this.geometry.왞() / 25.4;
            this.왊 = this.geometry.왥() / 25.4;
            this.옃 = this.geometry.왆() / 25.4;
            this.왓 = this.geometry.왛() / 25.4;
            this.옗 = this.geometry.온() / 25.4;
            this.옍 = this.geometry.왟() / 25.4;
            this.왁 = this.geometry.옞() / 25.4;
            this.옊 = this.geometry.였() / 25.4;
            this.왚 = this.geometry.옼() / 25.4;
            this.옯 = this.geometry.옒() / 25.4;
            this.옏 = this.geometry.옧() / 25.4;
            this.엻 = this.geometry.엹() / 25.4;
            this.왠 = this.geometry.왈() / 25.4;
            this.옄 = this.geometry.옷() / 25.4;
            this.옎 = this.geometry.옶() / 25.4;
            this.왎 = this.geometry.엫() / 25.4;
            this.엦 = this.geometry.엮() / 25.4;
            this.엯 = this.geometry.옰() / 25.4;
            // 염, 왑, 옐, 왗, 옥 and 왏 are copied without scaling, unlike the divided geometry values
            // before and after them.
            this.염 = this.geometry.영();
            this.왑 = this.geometry.옘();
            this.옐 = this.geometry.옪();
            this.왗 = this.geometry.옕();
            this.옥 = this.geometry.왕();
            this.왏 = this.geometry.엨();
            this.엶 = this.geometry.옢() / 304.8;
            this.옳 = this.geometry.옚() / 304.8;
            this.옓 = this.geometry.옅() / 304.8;
            // 옑() and 여() use 25.4, while their neighbours 옅() and 옔() use 304.8.
            this.옛 = this.geometry.옑() / 25.4;
            this.옮 = this.geometry.여() / 25.4;
            this.왡 = this.geometry.옔() / 304.8;
            this.예 = this.geometry.ug * 10.765;
            this.엩역 = this.geometry.vs * 10.765;
            // Example: uc = 2 gives 70.64.
            this.왉 = this.geometry.uc * 35.32;
            this.왒 = this.geometry.uh * 10.765;
            this.옣 = this.geometry.uf * 10.765;
            // Combines three factors: 35.3 × 1.056 / 60 ≈ 0.62128. So 옊 = 100 gives about 62.13.
            this.왝 = this.geometry.옊 * 35.3 * 1.056 / 60.0;
            // Example: 100 gives 11.24.
            this.옻 = this.geometry.왚 * 0.1124;
            // The remaining geometry values all use 10.765. Example: 3 gives 32.295.
            this.왐 = this.geometry.wk * 10.765;
            this.옱 = this.geometry.wl * 10.765;
            this.옂 = this.geometry.wm * 10.765;
            this.옙 = this.geometry.vb * 10.765;
            this.옸 = this.geometry.vc * 10.765;
            this.옇 = this.geometry.vd * 10.765;
            this.옌 = this.geometry.vm * 10.765;
            this.옠 = this.geometry.vn * 10.765;
            this.연 = this.geometry.vo * 10.765;
            this.엩옭 = this.geometry.uq * 10.765;
            this.엩엩 = this.geometry.ur * 10.765;
            this.엩옩 = this.geometry.us * 10.765;
            this.엩옟 = this.geometry.vr * 10.765;
            this.엩역 = this.geometry.vs * 10.765;
            this.엩옡 = this.geometry.vt * 10.765;
            this.엩엺 = this.geometry.왃 * 10.765;
            this.엩엾 = this.geometry.엶 * 10.765;
            this.엩왘 = this.geometry.왣 * 10.765;
        }
    }
}

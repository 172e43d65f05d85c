/*
 * Derives values from steam, water, input-condition and fuel objects and prints them to the
 * console. The constructor calls 옭(), which first runs 엩() to fill the public fields and then
 * prints them through the getters, so every value is set once an instance exists. 엩() sets state
 * on the steam and water objects before reading from them, and it writes abl and 왖 back into the
 * shared conditions object.
 */
using System;
using System.Windows.Forms;

namespace 옭
{
    public class 옅
    {
        public double zi;
        public double zj;
        public double zk;
        private 옺 steam;
        private 옒 water;
        private 옽 conditions;
        private 왘 fuel;
        public double zp;
        public double zq;
        public double zr;
        public double zs;
        public double zt;
        public double 왘;
        public double 왜;
        public double 엿;
        public double 옦;
        public double 왍;
        public double 왙;
        public double 엽;
        public double 엳;
        public 옅(옺 steamProperties, 옒 waterProperties, 옽 inputConditions, 왘 fuelData)
        {
            steam = steamProperties;
            water = waterProperties;
            conditions = inputConditions;
            fuel = fuelData;
            옭();
        }
        public void 옭()
        {
            System.Console.WriteLine(a.b.옟옎());
            엩();
            System.Console.WriteLine(a.b.옟왎() + conditions.aat.ToString());
            System.Console.WriteLine(a.b.옟엦() + 옡().ToString());
            System.Console.WriteLine(a.b.옟엯() + 엺().ToString());
            System.Console.WriteLine(a.b.옟염() + 옟().ToString());
            System.Console.WriteLine(a.b.옟왑() + 역().ToString());
        }
        public void 엩()
        {
            System.Console.WriteLine(a.b.옟옐() + conditions.aaw.ToString() + a.b.왡() + conditions.aau.ToString());
            
            steam.옭(conditions.aau);
            // After the one-argument set, aaw is compared with steam.엩(). abl records the outcome:
            // false keeps the one-argument state, and true switches to the two-argument form with
            // aaw.
            if (conditions.aaw <= steam.엩())
            {
                conditions.abl = false;
                steam.옭(conditions.aau);
            }
            else
            {
                conditions.abl = true;
                steam.옭(conditions.aau, conditions.aaw);
            }
            zp = steam.엾();
            zq = steam.옭();
            zr = steam.역();
            // zt is read with aau raised by 10% (aau 100 gives 110), and then the steam state is
            // set back to aau and aaw.
            steam.옭(conditions.aau * 1.1, conditions.aaw);
            zt = steam.엩();
            steam.옭(conditions.aau, conditions.aaw);
            water.옭(conditions.aav);
            zs = water.옭();
            // Both branches use zp - zr + 1.03*(zr - zs); with zp 650, zr 100 and zs 20 this is
            // 632.4. On a match, 왘 is aat times it and 엳 ends equal to aat. Otherwise 왘 is
            // aat*540, so with aat 10, 왙 is 10*540/632.4*1.03 ≈ 8.80 and 엳 ≈ 8.54.
            if (conditions.옡.Equals(a.b.옟왗()))
            {
                왙 = conditions.aat * 1.03;
                왘 = conditions.aat * (zp - zr + 1.03 * (zr - zs));
            }
            else
            {
                왙 = conditions.aat * 540 / (zp - zr + 1.03 * (zr - zs)) * 1.03;
                왘 = conditions.aat * 540;
            }
            엳 = 왙 / 1.03;
            왜 = 옩() / fuel.왆 * 100;
            엿 = 옩() / fuel.왔 * 100;
            // 옦 uses the value of 왜 before temp2 and temp3 are added below. A zero divisor gives
            // infinity or NaN rather than an exception, because these are doubles.
            옦 = 옟() / (fuel.왇 + conditions.왢);
            double temp = 옩() / fuel.엹 * 100 / (fuel.왇 + conditions.왢);
            System.Console.WriteLine(a.b.옟옥() + 왘.ToString() + a.b.왡() + conditions.aat.ToString() + a.b.왡() + zp.ToString()
                                + a.b.왡() + zr.ToString() + a.b.왡() + zr.ToString()  + a.b.왡() + zs.ToString());
            System.Console.WriteLine(a.b.옟왏() + 엳.ToString() + a.b.왡() + 왜.ToString() + a.b.왡() + 엿.ToString() +
                              a.b.왡() + fuel.왆.ToString() + a.b.왡() + fuel.왔.ToString()); 
            System.Console.WriteLine(a.b.옟옓() + fuel.엹.ToString());
            // The order matters here. 왍 first holds temp*옲, and 왖 and 엽 are computed from that
            // value. Only then is 왍 replaced by its sum with 왖, so it ends as temp*옲*(1 + 엲/100).
            왍 = temp * fuel.옲;
            conditions.왖 = 엺() * (conditions.엲 / 100);
            엽 = 엺() * fuel.왅 / fuel.옲;
            왍 = 엺() + conditions.왖;
            // temp2 reads 엽 through 엾(), so it depends on the step above. The same temp2 + temp3
            // is added to both 왜 and 엿.
            double temp2 = 엾() * 0.24 * (conditions.aay - conditions.aax);
            double temp3 = conditions.왖 * 0.25 * (conditions.aba - conditions.aax);
            왜 = 왜 + temp2 + temp3;
            엿 = 엿 + temp2 + temp3;
            System.Console.WriteLine(a.b.옟옛() + 왍.ToString() + a.b.왡() + conditions.왖.ToString() + a.b.왡() + 엽.ToString());
        }
        public double 옩()
        {
            return 왘;
        }
        public double 옟()
        {
            return 왜;
        }
        public void 옭(double temp)
        {
            왜 = temp;
        }
        public double 역()
        {
            return 엿;
        }
        public void 엩(double temp)
        {
            엿 = temp;
        }
        public double 옡()
        {
            return 옦;
        }
        public double 엺()
        {
            return 왍;
        }
        public double 엾()
        {
            return 엽;
        }
    }
}

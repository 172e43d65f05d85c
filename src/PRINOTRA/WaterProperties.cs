/*
 * Gives water properties at one temperature. SetTemperature stores a clamped temperature and fills
 * the lookup tables, and each property except Enthalpy then interpolates linearly in those tables.
 * Enthalpy instead uses a fitted polynomial. SetTemperature must run before any table-based
 * property is read, since the arrays stay null until InitTables fills them.
 */
using System;

namespace PRINOTRA {
	public class WaterProperties {
		public double Temperature;

		public double[] Temperatures;

		public double[] SpecificHeats;

		public double[] ThermalConductivities;

		public double[] KinematicViscosities;

		public double[] Densities;

		public WaterProperties() {
		}

		public void SetTemperature(double temperature) {
			// NaN falls back to 200, and values of 300 or more are held at 299, so Interpolate
			// finds a table entry above the temperature.
			if (double.IsNaN(temperature)) {
				Console.WriteLine(a.b.옟왥());
				temperature = 200.0;
			} else {
				Console.WriteLine(a.b.옟였());
			}
			if (temperature >= 300.0) {
				Temperature = 299.0;
			} else {
				Temperature = temperature;
			}
			InitTables();
		}

		public double Enthalpy {
			get {
				// Evaluates a fifth-degree polynomial in t = (Temperature + 273.15) / 1000 by
				// Horner's rule, from num6 down to num, then divides by 4.1868. It does not read
				// the tables.
				double num = -3152.99;
				double num2 = 29137.65;
				double num3 = -122497.3;
				double num4 = 298456.8;
				double num5 = -363214.8;
				double num6 = 178529.6;
				double num7 = (Temperature + 273.15) / 1000.0;
				return (((((num6 * num7 + num5) * num7 + num4) * num7 + num3) * num7 + num2) * num7 + num) / 4.1868;
			}
		}

		public double SpecificHeat {
			get {
				return Interpolate(Temperatures, SpecificHeats, Temperature);
			}
		}

		public double ThermalConductivity {
			get {
				return Interpolate(Temperatures, ThermalConductivities, Temperature);
			}
		}

		public double KinematicViscosity {
			get {
				return Interpolate(Temperatures, KinematicViscosities, Temperature);
			}
		}

		public double DynamicViscosity {
			get {
				// At 20 degrees this gives 1.006E-06 × 1000 = 1.006E-03.
				return KinematicViscosity * Density;
			}
		}

		public double Density {
			get {
				return Interpolate(Temperatures, Densities, Temperature);
			}
		}

		/// <summary>
		/// Rebuilds all five 16-entry arrays on each call. Index i in every property array matches
		/// Temperatures[i], from 0 to 300 in steps of 20.
		/// </summary>
		public void InitTables() {
			Temperatures = new double[16]
			{
				0.0, 20.0, 40.0, 60.0, 80.0, 100.0, 120.0, 140.0, 160.0, 180.0,
				200.0, 220.0, 240.0, 260.0, 280.0, 300.0
			};
			SpecificHeats = new double[16]
			{
				1.007, 0.998, 0.998, 0.999, 1.002, 1.007, 1.015, 1.023, 1.037, 1.055,
				1.076, 1.101, 1.136, 1.182, 1.244, 1.368
			};
			ThermalConductivities = new double[16]
			{
				0.475, 0.514, 0.54, 0.56, 0.575, 0.585, 0.589, 0.588, 0.585, 0.581,
				0.572, 0.561, 0.546, 0.525, 0.499, 0.464
			};
			KinematicViscosities = new double[16]
			{
				1.788E-06, 1.006E-06, 6.57E-07, 4.78E-07, 3.64E-07, 2.93E-07, 2.47E-07, 2.13E-07, 1.89E-07, 1.73E-07,
				1.6E-07, 1.49E-07, 1.43E-07, 1.37E-07, 1.35E-07, 1.35E-07
			};
			Densities = new double[16]
			{
				1002.0, 1000.0, 995.0, 985.0, 974.0, 961.0, 945.0, 928.0, 909.0, 889.0,
				867.0, 842.0, 815.0, 786.0, 752.0, 714.0
			};
		}

		/// <summary>
		/// Walks xs from index 1 to the first entry not below x. An exact match returns ys there;
		/// otherwise the segment below is used. For example, x = 50 with Densities gives 995 + (985
		/// − 995) / 20 × 10 = 990. Below xs[0] the first segment is extended. xs must be ascending
		/// and hold a value at least x, or the index runs past the end.
		/// </summary>
		public double Interpolate(double[] xs, double[] ys, double x) {
			double result = 0.0;
			bool searching = true;
			int index = 1;
			do {
				if (x < xs[index]) {
					double upperX = xs[index];
					double lowerX = xs[index - 1];
					double upperY = ys[index];
					double lowerY = ys[index - 1];
					result = lowerY + (upperY - lowerY) / (upperX - lowerX) * (x - lowerX);
					searching = false;
				} else if (x == xs[index]) {
					result = ys[index];
					searching = false;
				}
				index++;
			}
			while (searching);
			return result;
		}
	}
}

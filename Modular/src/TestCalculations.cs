/*
 * Checks the static formulas of Calculations with NUnit: each test sets local inputs, calls one
 * method and compares the result with the same formula worked out inline or with a fixed number.
 * Tests do not share state, so they can run in any order. Several tests pass both sides through
 * Convert.ToDecimal, which rounds a double to 15 significant digits, so last-bit differences in
 * the floating-point result do not fail them.
 */
using System;
using NUnit.Framework;
using System.Collections;

namespace Modular
{
	/// <summary>
	/// Summary description for TestCalculations.
	/// </summary>
	[TestFixture]
	public class TestCalculations
	{

        [Test]
        public void CalculateENACUncertainty_UW_CMV()
        {
            double d;
            d = 0.0001;
            // An exact double comparison, but halving is exact in binary, so for example 0.02 must
            // give exactly 0.01.
            Assert.AreEqual(d / 2, Calculations.CalculateENACUncertainty_UW_CMV(d));
            d = 1;
            Assert.AreEqual(d / 2, Calculations.CalculateENACUncertainty_UW_CMV(d));
            d = 2;
            Assert.AreEqual(d / 2, Calculations.CalculateENACUncertainty_UW_CMV(d));
            d = 0.02;
            Assert.AreEqual(d / 2, Calculations.CalculateENACUncertainty_UW_CMV(d));

        }



		[Test]
		public void CalculateENACMinWeigh_Ud()
		{
			double d;
			d = 0.0001;
			// For 1 both sides become about 0.288675134594813, which is 1 over the square root of
			// 12.
			Assert.AreEqual(Convert.ToDecimal(d/Math.Sqrt(12)), Convert.ToDecimal(Calculations.CalculateENACMinWeigh_Ud(d)));
			d = 1;
			Assert.AreEqual(Convert.ToDecimal(d/Math.Sqrt(12)), Convert.ToDecimal(Calculations.CalculateENACMinWeigh_Ud(d)));
			d = 2;
			Assert.AreEqual(Convert.ToDecimal(d/Math.Sqrt(12)), Convert.ToDecimal(Calculations.CalculateENACMinWeigh_Ud(d)));
			d = 0.02;
			Assert.AreEqual(Convert.ToDecimal(d/Math.Sqrt(12)), Convert.ToDecimal(Calculations.CalculateENACMinWeigh_Ud(d)));
		}


		[Test]
		public void CalculateENACUncertainty_Uconv()
		{
			double d;
	
			d = 100;	
			// The four expected values equal the input over the square root of 12, times 0.000001,
			// rounded to seven places: 100 gives 0.0000288675, which rounds to 0.0000289.
			Assert.AreEqual(Convert.ToDecimal(0.0000289), Math.Round(Calculations.CalculateENACUncertainty_Uconv(d,true),7));

			d = 200;	
			Assert.AreEqual(Convert.ToDecimal(0.0000577), Math.Round(Calculations.CalculateENACUncertainty_Uconv(d, true), 7));

			 d = 500;	
			Assert.AreEqual(Convert.ToDecimal(0.0001443), Math.Round(Calculations.CalculateENACUncertainty_Uconv(d, true), 7));

			 d = 1000;
			Assert.AreEqual(Convert.ToDecimal(0.0002887), Math.Round(Calculations.CalculateENACUncertainty_Uconv(d, true), 7));

			// With the flag false the result must be zero, even for the input of 1000 left from
			// the last case.
			Assert.AreEqual(Convert.ToDecimal(0), Calculations.CalculateENACUncertainty_Uconv(d, false));

		}

		[Test]
		public void CalculateENACUncertainty_Udrift()
		{
			double d;
			d = 0.0001;
			// With the flag true the third argument is not used in the expected value, which is d
			// over the square root of 3 times 1.5 (the Item 15 rule for CMV test points).
			Assert.AreEqual(Convert.ToDecimal(d / Math.Sqrt(3) * 1.5), Convert.ToDecimal(Calculations.CalculateENACUncertainty_Udrift(d,true,13)));
			d = 1;
			Assert.AreEqual(Convert.ToDecimal(d / Math.Sqrt(3) * 1.5), Convert.ToDecimal(Calculations.CalculateENACUncertainty_Udrift(d, true, 13)));
			d = 2;
			Assert.AreEqual(Convert.ToDecimal(d / Math.Sqrt(3) * 1.5), Convert.ToDecimal(Calculations.CalculateENACUncertainty_Udrift(d, true, 13)));
			d = 0.02;
			Assert.AreEqual(Convert.ToDecimal(d / Math.Sqrt(3) * 1.5), Convert.ToDecimal(Calculations.CalculateENACUncertainty_Udrift(d, true,13)));

			// With the flag false the result comes from the third argument alone: 1.1 over twice
			// the square root of 3 is about 0.3175. The first argument here is 0.02, left over
			// from the last case.
			Assert.AreEqual(Convert.ToDecimal(1.1/(2 * Math.Sqrt(3))), Convert.ToDecimal(Calculations.CalculateENACUncertainty_Udrift(d, false, 1.1)));
			
		}
		

		[Test]
        public void CalculateENACUncertainty_Umb()
        {
            double d;

            d = 100;
			// 8.88 mg per kg of the nominal, given back in the nominal's own unit, so 100 of any
			// unit gives 0.000888 of that unit.
			Assert.AreEqual(0.0008880000000000001, Calculations.CalculateENACUncertainty_Umb(d,"mg"));
			// These two calls pass a tolerance, while the "mg" call needs an exact match; the unit
			// string must not change the value.
			Assert.AreEqual(0.0008880000000000001, Calculations.CalculateENACUncertainty_Umb(d, "g"), 1e-18);
			Assert.AreEqual(0.0008880000000000001, Calculations.CalculateENACUncertainty_Umb(d, "kg"), 1e-18);
		}

		[Test]
		public void CalculateENACMinWeigh_Urel()
		{

		}

		[Test]
		public void CalculateENACMinWeigh_Uzero()
		{
			double dUSW;
			double dr;

			dUSW = 0.000002;
			 dr = 2;
			// Expected value is twice the root sum of squares of the zero and load rounding (the
			// first input, twice) and the second input, so 0.0003 and 0.001 give about 0.002173.
			Assert.AreEqual(2 * Math.Sqrt(Math.Pow(dUSW, 2) + Math.Pow(dUSW, 2) + Math.Pow(dr, 2)), Calculations.CalculateENACMinWeigh_Uzero(dUSW, dr));

			dUSW = 0.00001;
			dr = 1;
			Assert.AreEqual(2 * Math.Sqrt(Math.Pow(dUSW, 2) + Math.Pow(dUSW, 2) + Math.Pow(dr, 2)), Calculations.CalculateENACMinWeigh_Uzero(dUSW, dr));

			dUSW = 0.0003;
			dr = 0.001;
			Assert.AreEqual(2 * Math.Sqrt(Math.Pow(dUSW, 2) + Math.Pow(dUSW, 2) + Math.Pow(dr, 2)), Calculations.CalculateENACMinWeigh_Uzero(dUSW, dr));
		}

		[Test]
		public void CalculateENACMinWeigh_Specification()
		{
			double[] expected =  {0.001, 0.002, 0.005, 0.01, 0.02, 0.05, 0.1};
			// NUnit compares arrays item by item, so the method must return these seven values in
			// this order.
			Assert.AreEqual(expected, Calculations.CalculateENACMinWeigh_Specification());	
		}

		[Test]
		public void CalculateENACMinWeigh_Max_de()
		{
			ArrayList al = new ArrayList();
			al.Add(1d);
			al.Add(-1d);
			al.Add(2d);
			al.Add(-3d);
			// The expected value is the largest magnitude with the sign dropped, so -3 wins over
			// 2. The d suffix stores boxed doubles, not ints.
			Assert.AreEqual(3, Calculations.CalculateENACMinWeigh_Max_de(al));

			al.Clear();
			al.Add(1.5);
			al.Add(1.6);
			al.Add(-1.1);
			// Here 1.6 beats the magnitude 1.1 of -1.1.
			Assert.AreEqual(1.6, Calculations.CalculateENACMinWeigh_Max_de(al));
		}

		[Test]
		public void CalculateENACMinWeigh_de()
		{

		}

		[Test]
		public void GetENACMinWeigh_de_Array()
		{

		}

		[Test]
		public void CalculateENACMinWeigh_Uswrel()
		{
			double dTo;
			double dCert;

			dTo = 0.0001;
			dCert = 10;
			// Every expected value here is the first input divided by the second: 0.0001 over 10
			// gives 0.00001.
			Assert.AreEqual(0.00001, Calculations.CalculateENACMinWeigh_Uswrel(dTo, dCert));

			dTo = 0.01;
			dCert = 100;
			Assert.AreEqual(0.0001, Calculations.CalculateENACMinWeigh_Uswrel(dTo, dCert));

			dTo = 0.02;
			dCert = 100;
			Assert.AreEqual(0.0002, Calculations.CalculateENACMinWeigh_Uswrel(dTo, dCert));


		}


	}
}

using System;
using System.Collections.Generic;
using DataAccess.DAO;

namespace DataAccess
{
    /// <summary>
    /// One certified weight of a weight set, identified by WeightSetNumber plus Nominal, with its
    /// measured value, uncertainty, tolerance and CMV text.
    /// </summary>
    public class ConventionalMassLookup
    {
        #region Properties

        public string WeightSetNumber = "";
        public string Nominal = "";
        public int ConventionalMassID;
        public double WeightValue;
        public string Serial = "";
        public double Uncertainty;
        public double Tolerance;
        public int Order;
        public string CMV = "";

        #endregion

        #region Gets

        /// <summary>
        /// Gets all conventional mass entries of the weight set
        /// </summary>
        /// <param name="weightSetNumber">WeightSetNumber</param>
        /// <returns>All entries of the weight set</returns>
        public static ConventionalMassLookup[] GetAllCMV(string weightSetNumber)
        {
            return ConventionalMassLookupDAO.GetAllCMV(weightSetNumber);
        }


        /// <summary>
        /// Gets the summed uncertainty of the weights used for the nominal weight
        /// </summary>
        /// <param name="weightSetNumber">WeightSetNumber</param>
        /// <param name="nominal">Nominal weight</param>
        /// <returns>Uncertainty for corresponding nominal</returns>
        public static double GetUncertainty(string weightSetNumber, double nominal)
        {
            // A zero load uses no weights, so 0 is returned without looking up any combination.
            if (nominal == 0)
                return 0.0;

            // The combination is a comma-separated list of nominals, for example "100,50,20", and
            // each entry is looked up and summed by the DAO.
            string combination = Utilities.GetWeightListWithUsedWeights(weightSetNumber, nominal);
            string[] nominals = combination.Split(',');

            return ConventionalMassLookupDAO.GetUncertainty(weightSetNumber, nominals);
        }

        /// <summary>
        /// Gets the summed tolerance of the weights used for the nominal weight
        /// </summary>
        /// <param name="weightSetNumber">WeightSetNumber</param>
        /// <param name="nominal">Nominal weight</param>
        /// <returns>Tolerance for corresponding nominal</returns>
        public static double GetTolerance(string weightSetNumber, double nominal)
        {
            if (nominal == 0)
                return 0.0;

            string combination = Utilities.GetWeightListWithUsedWeights(weightSetNumber, nominal);
            string[] nominals = combination.Split(',');

            return ConventionalMassLookupDAO.GetTolerance(weightSetNumber, nominals);
        }

        /// <summary>
        /// Gets the weight value for the weight set for the corresponding nominal weight
        /// </summary>
        /// <param name="weightSetNumber">WeightSetNumber</param>
        /// <param name="nominal">Nominal weight</param>
        /// <returns>Weight Value for corresponding nominal</returns>
        public static double GetWeightValue(string weightSetNumber, string nominal)
        {
            double returnValue = ConventionalMassLookupDAO.GetWeightValue(weightSetNumber, nominal);

            return returnValue;
        }

        /// <summary>
        /// Gets the weight value for the weight set for the corresponding nominal weight
        /// </summary>
        /// <param name="weightSetNumber">WeightSetNumber</param>
        /// <param name="nominal">Nominal weight</param>
        /// <returns>Weight Value for corresponding nominal</returns>
        public static double GetWeightValue(string weightSetNumber, string[] nominal)
        {
            return ConventionalMassLookupDAO.GetWeightValue(weightSetNumber, nominal);
        }

        /// <summary>
        /// Returns the summed value as text with as many decimals as the most precise CMV involved,
        /// or "" when a weight is missing.
        /// </summary>
        public static string GetWeightValuePrecise(string weightSetNumber, string[] nominal)
        {
            return ConventionalMassLookupDAO.GetWeightValuePrecise(weightSetNumber, nominal);
        }

        /// <summary>
        /// Gets the CMV table based on the weight set number and the nominal weight
        /// </summary>
        /// <param name="weightSetNumber">The weight set</param>
        /// <param name="nominal">The nominal weight</param>
        /// <returns>ConventionalMassLookup object</returns>
        public static ConventionalMassLookup GetConventionalMass( string weightSetNumber, string nominal )
        {
            return ConventionalMassLookupDAO.GetConventionalMass(weightSetNumber, nominal);
        }

        #endregion

        #region Inserts

        /// <summary>
        /// Adds this CMV to the database using the weight set number and nominal weight to be the identifier
        /// </summary>
        /// <returns></returns>
        public bool add()
        {

            bool returnValue = ConventionalMassLookupDAO.addConventionalMass(this);
            return returnValue;
        }


        #endregion

        #region Deletes

        public bool Delete()
        {
            return ConventionalMassLookupDAO.Delete(WeightSetNumber ,Nominal);

        }

        public static void DeleteAll(string weightSetNumber)
        {
            ConventionalMassLookupDAO.deleteConventionalMassByWeightSetNumber(weightSetNumber);

        }

        #endregion

        #region Updates

        /// <summary>
        /// Updates this CMV in the database using the weight set number and nominal weight to be the identifier,
        /// adding it when it doesn't exist yet
        /// </summary>
        /// <returns></returns>
        public bool update()
        {
            bool returnValue = true;
            // A ConventionalMassID of 0 means no row was found for this set and nominal, since the
            // lookup returns a default object in that case.
            ConventionalMassLookup existing = GetConventionalMass(WeightSetNumber, Nominal);
            if (existing.ConventionalMassID > 0)
                ConventionalMassID = existing.ConventionalMassID;

            if (existing.ConventionalMassID == 0)
            {
                // After an insert, the row is read back to pick up the ID the database assigned.
                returnValue = add();
                existing = GetConventionalMass(WeightSetNumber, Nominal);
                ConventionalMassID = existing.ConventionalMassID;
            }
            else
            {
                returnValue = ConventionalMassLookupDAO.UpdateConventionalMass(this);
            }

            return returnValue;
        }

        #endregion

        #region Utility Methods

        /// <summary>
        /// Returns the precise summed weight moved from grams into the given unit by shifting the
        /// decimal separator in the text, so the digits are never rounded through a double.
        /// Example: "12.34567" g in "mg" becomes "12345.67".
        /// </summary>
        public static string GetWeightValuePrecise(string weightSetNumber, string[] nominal, string unitOfMeasure)
        {
            string returnStr = ConventionalMassLookupDAO.GetWeightValuePrecise(weightSetNumber, nominal);

            // An empty string means a weight was not found, and it is passed through unchanged.
            if (returnStr == "")
                return returnStr;

            //remove leading zero
            if (returnStr.StartsWith("0"))
            {
                returnStr = returnStr.Remove(0, 1);
            }

            int decimalPlacesToMove = 0;

            // A negative shift moves the separator left (g to kg); a positive shift moves it right
            // (g to mg or µg).
            if (unitOfMeasure.ToUpper() == "KG")
            {
                decimalPlacesToMove = -3;
            }
            else if (unitOfMeasure.ToUpper() == "MG")
            {
                decimalPlacesToMove = 3;
            }
            else if (unitOfMeasure.ToUpper() == "UG")
            {
                decimalPlacesToMove = 6;
            }
            else
            {
                // Unrecognised units whose second character is G, such as "mcg" or "µg", are
                // treated as micrograms; anything else is returned unconverted in grams.
                if (unitOfMeasure.Length > 1) //allow for "mcg", "μg" or other character formats
                {
                    if (unitOfMeasure[1].ToString().ToUpper() == "G")//if not hard to determine format, return without movement..
                        decimalPlacesToMove = 6;
                    else
                        return returnStr;
                }
                else
                    return returnStr;
            }


                //find decimal point
            string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Without a separator the value is a whole number, so it is converted numerically
            // instead.
            if (returnStr.Contains(decimalSeparator))
            {
                int decimalIndex = returnStr.IndexOf(decimalSeparator);

                // The shift goes past the end, so the separator is dropped and zeros are padded.
                // Example: "1.5" shifted by 3 becomes "15" and then "1500".
                if (decimalIndex + decimalPlacesToMove + 1 > returnStr.Length)
                {
                    int oldLength = returnStr.Length;
                    //remove decimal point
                    returnStr = returnStr.Remove(decimalIndex, 1);
                    if (returnStr.Length < oldLength)
                    {
                        oldLength = returnStr.Length;
                        decimalPlacesToMove -= 1;
                    }

                    // decimalPlacesToMove was already reduced by one when the separator was
                    // removed, which keeps the zero count right.
                    for (int i = 0; i < decimalIndex + decimalPlacesToMove + 1 - oldLength; i++)
                    {
                        returnStr = returnStr + "0";
                    }

                }
                else if (decimalIndex + decimalPlacesToMove < 0)
                {
                    int oldLength = returnStr.Length;
                    //remove decimal point
                    returnStr = returnStr.Remove(decimalIndex, 1);
                    string tempStr = decimalSeparator;
                    for (int i = 0; i < -(decimalIndex + decimalPlacesToMove); i++)
                    {
                        tempStr = tempStr + "0";
                    }
                    returnStr = tempStr + returnStr;
                }
                else
                {
                    //remove old decimal point
                    returnStr = returnStr.Remove(decimalIndex, 1);
                    // The common case: the separator is reinserted the required number of places
                    // away from where it was.
                    returnStr = returnStr.Insert(decimalIndex + decimalPlacesToMove, decimalSeparator);
                }
            }
            else
            {
                returnStr = Utilities.ConvertUnits(Convert.ToDouble(returnStr), "g", unitOfMeasure).ToString();
            }


            //remove leading zeros
            while (returnStr.StartsWith("0"))
            {
                returnStr = returnStr.Remove(0, 1);
            }

            // Leading zeros stripped above are restored as a single "0" before the separator, so
            // ".5" becomes "0.5", and a trailing separator is dropped.
            if (returnStr.StartsWith(decimalSeparator))
                returnStr = "0" + returnStr;

            if (returnStr.EndsWith(decimalSeparator))
                returnStr = returnStr.Remove(returnStr.Length - 1, 1);

            return returnStr;
        }

        #endregion
    }
}

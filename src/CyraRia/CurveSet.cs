using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace CyraRia
{
    // This class wraps a Dictionary<string, Curve>
    // mapping a country name (string) to a Curve representing a spot yield curve.
    public class CurveSet
    {
        /// <summary>
        /// This is the name of the curve set, e.g. Unshocked, CMA_SCR_Up, First Approx Down, etc.
        /// </summary>
        public string CurveName { get; private set; }

        /// <summary>
        /// This maintains the latest just-downloaded string representing the curve set. It is this string
        /// which could be saved to disk and restored when the next CoreSolution is created.
        /// </summary>
        public string DownloadedCurveStr { get; private set; }

        /// <summary>
        /// This dictionary maps countries to Curve objects.
        /// </summary>
        public Dictionary<string, Curve> Curves { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CurveSet"/> class.
        /// </summary>
        public CurveSet()
        {
            Curves = new Dictionary<string, Curve>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CurveSet"/> class with a specific curve name.
        /// </summary>
        /// <param name="curveName">The name of the curve set.</param>
        public CurveSet(string curveName)
        {
            Curves = new Dictionary<string, Curve>();
            CurveName = curveName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CurveSet"/> class. There is no exception checking, so only proper inputs are to be used.
        /// </summary>
        /// <param name="valDate">The start date for the curves.</param>
        /// <param name="curveName">The name of the curve set.</param>
        /// <param name="givenStr">The string data representing the curves.</param>
        /// <param name="scaler">The scaling factor for the curve values.</param>
        public CurveSet(DateTime valDate, string curveName, string givenStr, double scaler)
        {
            // populate with spot rates
            CurveName = curveName;
            // The raw text given by the caller is kept here only until it is rebuilt below.
            DownloadedCurveStr = givenStr;
            Curves = new Dictionary<string, Curve>();

            if (!string.IsNullOrEmpty(DownloadedCurveStr))
            {
                // Populate dictionary from the string.
                string[] lines = DownloadedCurveStr.Split(new string[] { "<br/>" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string line in lines)
                {
                    string[] values = line.Split(',');
                    string countryName = values[0].Trim(); // Convert the first value to a string for the country name
                    // A country that appears twice keeps only its last row.
                    Curves[countryName] = new Curve();

                    DateTime currentDate = valDate;
                    for (int j = 1; j < values.Length; j++)
                    {
                        // The first rate is dated one year after valDate, and each next rate is a
                        // year later.
                        currentDate = currentDate.AddYears(1);
                        if (double.TryParse(values[j].Trim(), out double value))
                        {
                            Curves[countryName].AddCurvePoint(new CurvePoint(currentDate, value * scaler));
                        }
                        else
                        {
                            // A value that does not parse is kept as NaN, so the curve keeps one
                            // point per year.
                            Curves[countryName].AddCurvePoint(new CurvePoint(currentDate, double.NaN));
                        }
                    }
                }

                // The stored string is rebuilt from the parsed curves at three decimals with a
                // scale of 1, so it holds the scaled values rather than the raw text.
                UpdateDownloadedStr(1);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CurveSet"/> class. There is no exception checking, so only proper inputs are to be used.
        /// </summary>
        public CurveSet(DateTime valDate, in DataTable dt, string curveName, Dictionary<string, string> renamedCountries, string[] validNames)
        {
            // populate with spot rates
            CurveName = curveName;
            Curves = new Dictionary<string, Curve>();
            StringBuilder SBDownloadedCurveStr = new StringBuilder();

            List<string> countriesEntered = new List<string>();

            foreach (DataRow row in dt.Rows)
            {
                string country = row[0].ToString();

                if (!validNames.Contains(country))
                {
                    // An unknown name is replaced by an earlier mapping or by asking the user; the
                    // choice is stored in renamedCountries, so the same name is not asked twice.
                    country = renamedCountries.ContainsKey(country) ? renamedCountries[country] : GetNewLabel(country, validNames, countriesEntered, renamedCountries);
                }

                // Names already used are left out of the prompt list, so two rows are not mapped
                // to one name by the prompt.
                countriesEntered.Add(country);

                SBDownloadedCurveStr.Append(country).Append(",");

                Curves[country] = new Curve();

                DateTime currentDate = valDate;
                for (int i = 1; i < dt.Columns.Count; i++)
                {
                    currentDate = currentDate.AddYears(1);
                    // Every cell after the first must convert to a number; a blank or DBNull cell
                    // throws.
                    double doubleStr = Convert.ToDouble(row[i]);
                    Curves[country].AddCurvePoint(new CurvePoint(currentDate, doubleStr));
                    // The cell's own text goes into the string here, so unlike UpdateDownloadedStr
                    // it is not rounded.
                    SBDownloadedCurveStr.Append(row[i].ToString());
                    if (i < dt.Columns.Count - 1)
                        SBDownloadedCurveStr.Append(",");
                    else
                        SBDownloadedCurveStr.Append("<br/>");
                }
            }

            DownloadedCurveStr = SBDownloadedCurveStr.ToString();
        }

        private string GetNewLabel(string label, string[] validNames, List<string> countriesEntered, Dictionary<string, string> renamedCountries)
        {
            string[] output = InputPrompt.ShowListBox("The name '" + label + "' is not recognised. " + "Please choose one of the following recognised names to replace it:", validNames.Except(countriesEntered).ToArray(), "Country Name", false, 350, null);
            // Only the first choice is used; an empty result from the prompt would throw here.
            string resStr = output[0];
            renamedCountries[label] = resStr;
            return resStr;
        }

        /// <summary>
        /// Removes all items from the Curves dictionary whose keys end with a given suffix.
        /// </summary>
        /// <param name="suffix">The suffix to search for in the keys.</param>
        public void RemoveAllItemsWithSuffix(string suffix)
        {
            var keysToRemove = Curves.Keys.Where(k => k.EndsWith(suffix)).ToList();
            foreach (var key in keysToRemove)
            {
                Curves.Remove(key);
            }
            UpdateDownloadedStr(1);
        }

        /// <summary>
        /// Searches for any item where the key ends with the suffix, and overwrites the dictionary item where
        /// the key matches the key except with the suffix removed, using a deep copy.
        /// It then removes the items whose keys end with the suffix.
        /// </summary>
        /// <param name="suffix"></param>
        public void OverwriteAccordingToSuffix(string suffix)
        {
            var keysToModify = Curves.Keys
                .Where(k => k.EndsWith(suffix))
                .Select(k => k.Replace(suffix, ""))
                .Where(k => Curves.ContainsKey(k))
                .ToList();

            foreach (var key in keysToModify)
            {
                // A deep copy, so deleting the suffixed entry next does not touch the curve kept
                // under the base key.
                Curves[key] = new Curve(Curves[key + suffix]); // Deep copy
            }

            RemoveAllItemsWithSuffix(suffix: suffix);
            UpdateDownloadedStr(1);
        }

        public void UpdateDownloadedStr(double scaler = 1.0)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var kvp in Curves)
            {
                sb.Append(kvp.Key).Append(",");
                int n = kvp.Value.Points.Count;
                for (int i = 0; i < n; i++)
                {
                    // Rates are divided by scaler and written to three decimals in the current
                    // culture; a culture that uses a decimal comma would mix with the comma
                    // separators.
                    sb.Append((kvp.Value.Points[i].R / scaler).ToString("0.000"));
                    if (i < n - 1)
                        sb.Append(",");
                    else
                        sb.Append("<br/>");
                }
            }
            DownloadedCurveStr = sb.ToString();
        }

        /// <summary>
        /// Returns a deep copy of this curve set: every curve is copied point by point, so stressing the copy
        /// leaves this set as it was. The copy takes newName when one is given.
        /// </summary>
        public CurveSet Copy(string newName = null)
        {
            CurveSet res = new CurveSet(newName ?? CurveName);
            foreach (var kvp in Curves)
            {
                res.Curves[kvp.Key] = new Curve(kvp.Value);
            }
            res.DownloadedCurveStr = DownloadedCurveStr;
            return res;
        }

        public void SetCurveName(string newName)
        {
            CurveName = newName;
        }

        public string GetDownloadedCurveStr()
        {
            return DownloadedCurveStr;
        }

        public void SetDownloadedCurveStr(string value)
        {
            DownloadedCurveStr = value;
        }

        public Dictionary<string, Curve> GetCurves()
        {
            // Only the dictionary is copied; the Curve objects in it are shared with this set.
            return new Dictionary<string, Curve>(Curves);
        }

        public void SetCurves(Dictionary<string, Curve> value)
        {
            Curves = new Dictionary<string, Curve>(value);
        }
    }
}

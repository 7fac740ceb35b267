/*
 * Loads one recipe's ration lines from the feed sheets and computes a target weight for each. The
 * constructor fills the sheets from the database, takes the recipe's list and runs
 * CalculateRations. That sets ingredient targets from total heads, and pen targets from each pen's
 * heads times the recipe weight per head, along with tolerance and pre-alarm points.
 * GetWorkingList then yields the lines still to do, and LoadingResults builds a 40-column report
 * of loaded versus preset weights.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace FeedTracker
{
    public sealed class BatchDetail
    {
        private readonly FeedSheets _feedsheets;
        private readonly BatchSettings _batchSettings;
        private readonly string _recipeName;
        private List<IFeedSheet> _rationList;
        /// <summary>
        /// Reachable only through the public constructor, which adds the recipe name and loads the
        /// data.
        /// </summary>
        private BatchDetail()
        {
            _feedsheets = new FeedSheets();
            _batchSettings = new BatchSettings();
        }

        public BatchDetail(string recipeName)
            : this()
        {
            // Null, empty or whitespace names are rejected before any database access happens.
            if (String.IsNullOrWhiteSpace(recipeName))
            {
                throw new ArgumentException("recipeName cannot be empty");
            }

            _recipeName = recipeName;

            Init();
        }

        #region Properties
        public int AdvanceDelay
        {
            get
            {
                int result;
                // The setting is stored as text, so a null or non-numeric value falls back to the
                // default instead of throwing. The three properties below follow the same pattern.
                if (!int.TryParse(_batchSettings.AdvanceDelay, out result))
                {
                    result = BatchSettings.AdvanceDelay_Default;
                }

                return result;
            }
        }

        public int PreAlarm
        {
            get
            {
                int result;
                if (!int.TryParse(_batchSettings.PreAlarm, out result))
                {
                    result = BatchSettings.PreAlarm_Default;
                }

                return result;
            }
        }

        public int IngTolerance
        {
            get
            {
                int result;
                if (!int.TryParse(_batchSettings.IngTolerance, out result))
                {
                    result = BatchSettings.IngTolerance_Default;
                }

                return result;
            }
        }

        public int PenTolerance
        {
            get
            {
                int result;
                if (!int.TryParse(_batchSettings.PenTolerance, out result))
                {
                    result = BatchSettings.PenTolerance_Default;
                }

                return result;
            }
        }

        public string RecipeName
        {
            get { return _recipeName; }
        }

        public int TotalHeads
        {
            // Recomputed from the feed sheets on every read, not cached.
            get { return _feedsheets.TotalHeads(_recipeName); }
        }

        public decimal TotalRecipeWeightPerHead
        {
            get { return _feedsheets.IngsTotalWeight(_recipeName); }
        }

        public List<IFeedSheet> RationList
        {
            get { return _rationList; }
        }

        public List<IFeedSheet> Pens
        {
            // Each read builds a new filtered list, so changes to the returned list do not affect
            // RationList; the items themselves are shared.
            get { return _rationList.Where(i => i.LineType == "P").ToList(); }
        }

        public IList<IFeedSheet> Ingredients
        {
            get { return _rationList.Where(i => i.LineType == "I").ToList(); }
        }

        /// <summary>
        /// WtLoaded is stored positive for unloading too (RationScaleActivity.DoAdvance takes
        /// the absolute value), so a pen that unloaded 500 adds 500.
        /// </summary>
        public int TotalQtyUnloaded
        {
            get
            {
                int result = 0;
                foreach (var ing in _rationList)
                {
                    if (ing.LineType == "P" && ing.Status == "D")
                    {
                        result += ing.WtLoaded;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Sums the target weights of pens with status "D"; the report's total line prints this
        /// next to TotalQtyUnloaded.
        /// </summary>
        public int TotalQtyPreset
        {
            get
            {
                int result = 0;
                foreach (var ing in _rationList)
                {
                    if (ing.LineType == "P" && ing.Status == "D")
                    {
                        result += ing.WtAdjusted;
                    }
                }

                return result;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the ingredients that are not done, sorted by SrtNum.
        /// If no ingredient is left, it returns the pens that are not done and have heads > 0, sorted by SrtNum.
        /// </summary>
        /// <returns></returns>
        public List<IFeedSheet> GetWorkingList()
        {
            // Any status other than "D" counts as still open.
            var result = (from i in RationList
                          where i.Status != "D"
                          select i).ToList();

            var ings = from i in result
                       where i.LineType == "I"
                       select i;

            // Pens are offered only once no open ingredient remains, so every ingredient comes
            // before any pen. Pens with zero adjusted heads are skipped.
            if (!ings.Any())
            {
                ings = from i in result
                       where i.LineType == "P" && i.HeadsAdjusted > 0
                       select i;
            }

            return ings.OrderBy(o => o.SrtNum).ToList();
        }

        public void CalculateRations()
        {
            // Both totals are read once here, because each property recomputes them from the feed
            // sheets.
            int totalHeads = TotalHeads;
            decimal totalRecipeWeightPerHead = TotalRecipeWeightPerHead;

            foreach (var ing in _rationList)
            {
                if (ing.LineType == "I")
                {
                    decimal ingWt;
                    NumberStyles style = NumberStyles.AllowDecimalPoint
                                       | NumberStyles.AllowThousands
                                       | NumberStyles.AllowLeadingSign
                                       | NumberStyles.AllowTrailingSign
                                       | NumberStyles.AllowLeadingWhite
                                       | NumberStyles.AllowTrailingWhite;
                    // en-US fixes '.' as the decimal separator whatever the device culture is, so
                    // "2.5" always parses as 2.5.
                    CultureInfo enUs = CultureInfo.CreateSpecificCulture("en-US");

                    if (decimal.TryParse(ing.Wt, style, enUs, out ingWt))
                    {
                        // Example: 100 heads at Wt "2.5" gives 250. IngTolerance 5 then gives
                        // (5*250)/100 = 12, because integer division drops the fraction. If Wt
                        // does not parse, WtAdjusted and WtTolerance keep their previous values.
                        ing.WtAdjusted = (int) decimal.Round((totalHeads*ingWt), 0, MidpointRounding.AwayFromZero);
                        ing.WtTolerance = (IngTolerance*ing.WtAdjusted)/100;
                    }
                }
                else if (ing.LineType == "P")
                {
                    // Example: 40 heads at 6.25 per head gives 250. A midpoint result such as 12.5
                    // rounds away from zero, to 13.
                    ing.WtAdjusted = (int) decimal.Round((ing.HeadsAdjusted*totalRecipeWeightPerHead), 0, MidpointRounding.AwayFromZero);
                    ing.WtTolerance = (PenTolerance*ing.WtAdjusted)/100;
                }
                // Runs for every line. The pre-alarm point sits PreAlarm percent of the target
                // above the end point; for example, 12 + (250*10)/100 = 37.
                ing.WtEndPoint = ing.WtTolerance;
                ing.WtPreAlarm = ing.WtEndPoint + ((ing.WtAdjusted*PreAlarm)/100);
            }
        }

        public List<string> LoadingResults()
        {
            var result = new List<string>();

            // Headers are padded to 40 columns. Negative alignment pads on the right but never
            // truncates, so a long recipe name widens its line. The date uses the device culture's
            // "f" pattern.
            result.Add(String.Format("DATE: {0,-34}", DateTime.Now.ToString("f")));
            result.Add(String.Format("RECIPE: {0,-32}", _recipeName));
            result.Add(String.Format("AMOUNT/ANIMAL: {0,-25}", TotalRecipeWeightPerHead.ToString(CultureInfo.CreateSpecificCulture("en-US"))));
            result.Add(String.Format("NUMBER OF ANIMALS: {0,-21}", TotalHeads));
            result.Add(String.Format("  {0,-21} {1,7} {2,7}   ", "INGRED", "LOADED", "PRESET"));
            result.Add("----------------------------------------");

            // Ingredients are listed before pens, each group in SrtNum order, with a leading "*"
            // when the line is out of tolerance.
            foreach (var ing in Ingredients.OrderBy(s => s.SrtNum))
            {
                var sOOT = ing.IsOutOfTolerance ? "*" : " ";
                result.Add(String.Format("{0} {1,-20} {2,7} {3,7}  ", sOOT, ing.Ing_Pen, ing.WtLoaded.ToString(), ing.WtAdjusted.ToString()));
            }
            foreach (var pen in Pens.OrderBy(s => s.SrtNum))
            {
                var sOOT = pen.IsOutOfTolerance ? "*" : " ";
                result.Add(String.Format("{0} {1,-20} {2,7} {3,7}  ", sOOT, pen.Ing_Pen, pen.WtLoaded.ToString(), pen.WtAdjusted.ToString()));
            }

            result.Add("----------------------------------------");
            result.Add(String.Format("  {0,20} {1,7} {2,7}  ", "TOTAL", TotalQtyUnloaded.ToString(), TotalQtyPreset.ToString()));
            result.Add(String.Format("{0,-40}", "* = OUT OF TOLERANCE"));
            return result;
        }

        #endregion

        #region Private Methods
        private void Init()
        {
            // Must run before CalculateRations, which walks the _rationList taken from the freshly
            // filled sheets.
            _feedsheets.FillFromDb();
            _rationList = _feedsheets[_recipeName];
            CalculateRations();
        }
        #endregion    

    }
}

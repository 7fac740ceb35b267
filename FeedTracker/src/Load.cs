/*
 * Holds one load (ration) with its recipe lines. Lines with LineType "I" are ingredients and lines
 * with "P" are pens, and all totals and counts are worked out from RecipeList each time they are
 * read. SaveToDb replaces the rows stored for this feeding and recipe by deleting them first and
 * then inserting one row per line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace FeedTracker
{
    [Serializable]
    public class Load : ILoad
    {
        /// <summary>
        /// Not serialized with the object. Only the parameterless constructor sets it to true.
        /// </summary>
        [NonSerialized]
        private bool _newItem;

        public Load()
        {
            RecipeList = new List<RecipeItem>();
            _newItem = true;
        }

        public int Id { get; set; }
        public string Recipe { get; set; }
        public string BatchNum { get; set; }
        public int Feeding { get; set; }
        public DateTime RecdFromTmr { get; set; }
        public IEnumerable<RecipeItem> RecipeList { get; set; }

        public bool IsNewItem
        {
            get { return _newItem; }
            set { _newItem = value; }
        }

        /// <summary>
        /// SingleOrDefault returns null when no line matches the key and throws when more than one
        /// line does.
        /// </summary>
        public IRecipeItem this[string key] { get { return RecipeList.SingleOrDefault(x => x.IngOrPen == key); } }

        public decimal Wt { get { return IngsTotalWeight;} }

        public string Pens()
        {
            string pens = string.Empty;

            foreach (var pen in RecipeList.Where(i => i.LineType == "P").ToList())
            {
                pens += $"{pen.IngOrPen}, ";
            }

            // Each pen adds ", ", so pens A and B build "A, B, ", which the trim turns into "A,
            // B".
            return pens.Trim(new char[] { ',', ' ' });
        }

        public decimal PensTotalWeight { get { return GetWeightTotal("P"); } }

        public decimal IngsTotalWeight { get { return GetWeightTotal("I"); } }

        public int PenCount()
        {
            int count = 0;
            foreach (var item in RecipeList)
            {
                if (item.LineType == "P")
                {
                    count++;
                }
            }
            return count;
        }

        public int IngCount()
        {
            int count = 0;
            foreach (var item in RecipeList)
            {
                if (item.LineType == "I")
                {
                    count++;
                }
            }
            return count;
        }

        public void SaveToDb()
        {
            if (RecipeList == null || !(RecipeList.Any()))
                throw new Exception("Unable to save to db: RecipeList is empty");

            // The delete comes first so that saving the same load twice does not duplicate its
            // rows.
            string del = $"DELETE FROM Feedsheets WHERE Feeding = {Feeding} AND Recipe = '{EscapeSql(Recipe)}'";
            AppGlobal.Run_DB_Update(del);

            foreach (var item in RecipeList)
            {
                // The weight is formatted in en-US so the decimal separator is always a point,
                // whatever the device culture.
                string sql = string.Format("INSERT INTO {0} (Id, Feeding, Recipe, Ing_Pen, Wt, BatchNum, LineType, Srt, Recd_From_TMR) VALUES (NULL, '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}');",
                    AppGlobal.FeedsheetsTableNameString, Feeding.ToString(), EscapeSql(Recipe), EscapeSql(item.IngOrPen), item.Wt.ToString(CultureInfo.CreateSpecificCulture("en-US")),
                    EscapeSql(BatchNum), EscapeSql(item.LineType), item.Srt.ToString(), RecdFromTmr.ToString());

                AppGlobal.Run_DB_Update(sql);
            }
        }

        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        private decimal GetWeightTotal(string ingOrPen)
        {
            // The key is upper-cased, so "i" and "I" select the same lines. Line types themselves
            // are compared exactly against "I" or "P".
            string key = ingOrPen.ToUpper();
            if (key != "I" && key != "P")
                throw new KeyNotFoundException($"{nameof(ingOrPen)} can only contain I or P.");

            decimal total = 0;

            foreach (var item in RecipeList)
            {
                if (item.LineType == key)
                {
                    total += item.Wt;
                }
            }
            
            // Rounds to two places with midpoints away from zero, so 1.005 becomes 1.01.
            return decimal.Round(total, 2, MidpointRounding.AwayFromZero);
        }

        public bool IsWeightValid()
        {
            // Compares the rounded totals, so the pen and ingredient weights must agree to the
            // cent.
            return PensTotalWeight == IngsTotalWeight;
        }
    }
}

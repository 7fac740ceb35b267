using System;
using System.Xml.Serialization;
using Mono.Data.Sqlite;

namespace FeedTracker
{
    /// <summary>
    /// Feed sheet item which is part of any ration.
    /// </summary>
    [Serializable]
    public class FeedSheet : IFeedSheet
    {
        /// <summary>
        /// Const string for LineType of Pen.
        /// </summary>
        public const string LineTypePen = "P";

        /// <summary>
        /// Const string for LineType of Ingredient.
        /// </summary>
        public const string LineTypeIng = "I";

        /// <summary>
        /// Const string for StatusDone.
        /// </summary>
        public const string StatusDone = "D";

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [XmlIgnore]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the feeding.
        /// </summary>
        /// <value>The feeding.</value>
        [XmlElement(ElementName = "Feeding")]
        public string Feeding { get; set; }

        /// <summary>
        /// Gets or sets the recipe.
        /// </summary>
        /// <value>The recipe.</value>
        [XmlElement(ElementName = "Recipe")]
        public string Recipe { get; set; }

        /// <summary>
        /// Gets or sets the ing_ pen.
        /// </summary>
        /// <value>The ing_ pen.</value>
        [XmlElement(ElementName = "Ing_Pen")]
        public string Ing_Pen { get; set; }

        /// <summary>
        /// Gets or sets the wt.
        /// </summary>
        /// <value>The wt.</value>
        [XmlElement(ElementName = "Wt")]
        public string Wt { get; set; }

        /// <summary>
        /// Gets or sets the heads.
        /// </summary>
        /// <value>The heads.</value>
        [XmlElement(ElementName = "Heads")]
        public string Heads { get; set; }

        /// <summary>
        /// Gets or sets the remaining.
        /// </summary>
        /// <value>The remaining.</value>
        [XmlIgnore]
        public decimal Remaining { get; set; }

        /// <summary>
        /// Gets or sets the bNum.
        /// </summary>
        /// <value>The bNum.</value>
        [XmlElement(ElementName = "BatchNum")]
        public string BatchNum { get; set; }

        /// <summary>
        /// Gets or sets the type of the line.
        /// </summary>
        /// <value>The type of the line.</value>
        [XmlElement(ElementName = "LineType")]
        public string LineType { get; set; }

        /// <summary>
        /// Gets or sets the order of execution.
        /// </summary>
        /// <value>The srt.</value>
        [XmlElement(ElementName = "Srt")]
        public string Srt { get; set; }

        /// <summary>
        /// Gets or sets the recd_ from_ TM.
        /// </summary>
        /// <value>The recd_ from_ TM.</value>
        [XmlElement(ElementName = "Recd_From_TMR")]
        public string Recd_From_TMR { get; set; }

        /// <summary>
        /// Gets or sets the wt adjusted.
        /// </summary>
        /// <value>The wt adjusted.</value>
        [XmlIgnore]
        public int WtAdjusted { get; set; }

        /// <summary>
        /// Gets or sets the heads adjusted.
        /// </summary>
        /// <value>The heads adjusted.</value>
        [XmlIgnore]
        public int HeadsAdjusted { get; set; }

        /// <summary>
        /// Gets or sets the wt end point.
        /// </summary>
        /// <value>The wt end point.</value>
        [XmlIgnore]
        public int WtEndPoint { get; set; }

        /// <summary>
        /// Gets or sets the wt tolerance.
        /// </summary>
        /// <value>The wt tolerance.</value>
        [XmlIgnore]
        public int WtTolerance { get; set; }

        /// <summary>
        /// Gets or sets the wt prealarm.
        /// </summary>
        /// <value>The wt prealarm.</value>
        [XmlIgnore]
        public int WtPreAlarm { get; set; }

        /// <summary>
        /// Gets or sets the wt loaded during a feeding process.
        /// </summary>
        /// <value>The wt.</value>
        [XmlIgnore]
        public int WtLoaded { get; set; }

        /// <summary>
        /// Gets the srt int value.
        /// </summary>
        /// <value>The int of the srt.</value>
        [XmlIgnore]
        public int SrtNum
        {
            get
            {
                int int_Srt;
                // A Srt that is missing or not numeric gives 0.
                int.TryParse(this.Srt, out int_Srt);
                return int_Srt;
            }
        }

        /// <summary>
        /// Determines whether the currently loaded Wt is within tolerance.
        /// </summary>
        /// <value><c>true</c> if this instance is out of tolerance; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsOutOfTolerance
        {
            get
            {
                // The bounds are inclusive: an adjusted weight of 1000 with tolerance 20 is in
                // tolerance from 980 to 1020.
                var high = this.WtAdjusted + this.WtTolerance;
                var low = this.WtAdjusted - this.WtTolerance;
                return this.WtLoaded > high || this.WtLoaded < low;
            }
        }

	    /// <summary>
		/// Determines whether the given value is within tolerance.
		/// </summary>
		/// <value><c>true</c> if this instance is within tolerance; otherwise, <c>false</c>.</value>
		public bool IsWithinTolerance(int weight)
        {
            // -tol <= weight <= tol
            int high = WtTolerance;
            // The window is centred on zero: tolerance 20 accepts -20 to 20. With tolerance 0,
            // every weight at or below 0 counts as within.
            int low = 0 - WtTolerance;
            bool result = false;
            if (WtTolerance == 0)
            {
                result = weight <= WtTolerance;
            }
            else
            {
                result = weight <= high && weight >= low;
            }

            return result;
        }

        public bool IsOverTolerance(int weight)
        {
            // With tolerance 20, a weight of -21 is over tolerance and -20 is not.
            int low = 0 - WtTolerance;
            // weight < - tol
            return (weight < low);
        }

        /// <summary>
        /// Saves a Feedsheet record to the database.
        /// </summary>
        public void UpdateDb()
        {
            var sqlText = "UPDATE {0} SET " +
            "Feeding = '{1}', " +
                                "Recipe = '{2}', " +
                                "Ing_Pen = '{3}', " +
                                "Wt = '{4}', " +
                                "Heads = '{5}', " +
                                "BatchNum = '{6}', " +
                                "LineType = '{7}', " +
                                "Srt = '{8}', " +
                                "Recd_From_TMR = '{9}' " +
                                "WHERE Id = {10}";

            // Text values are quoted with single quotes doubled; Id goes unquoted as an int.
            var updateQuery = string.Format(
                    sqlText, AppGlobal.FeedsheetsTableNameString,
                    EscapeSql(this.Feeding), EscapeSql(this.Recipe), EscapeSql(this.Ing_Pen), EscapeSql(this.Wt), EscapeSql(this.Heads),
                    EscapeSql(this.BatchNum), EscapeSql(this.LineType), EscapeSql(this.Srt), EscapeSql(this.Recd_From_TMR), this.Id);

            AppGlobal.Run_DB_Update(updateQuery);
        }

        /// <summary>
        /// Doubles single quotes so the value is safe inside a quoted SQL literal.
        /// </summary>
        internal static string EscapeSql(string value)
        {
            // A null value is passed through, and string.Format writes it as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        public override string ToString()
        {
            return string.Format("{0}", this.Ing_Pen);
        }

		/// <summary>
		/// Gets or sets the status of the loaded ingredient or pen.
		/// </summary>
		/// <value>The status.</value>
        [XmlIgnore]
		public string Status { get; set; } = string.Empty;
    }
}

/*
 * Holds feedsheet lines in FeedSheetList and answers per-recipe questions about them: head totals,
 * weight totals, whether pen and ingredient weights match, and the list of pen names. FillFromDb
 * replaces the list with every row of the Feedsheets table. The totals read only the in-memory
 * list, so they reflect the last fill and any later Delete calls. Delete removes a row from both
 * the table and the list, while Insert writes a row to the table only. Both indexers search the
 * list linearly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;

using Mono.Data.Sqlite;
using Android.App;

namespace FeedTracker
{
	/// <summary>
	/// Feed Sheet objects class.
	/// </summary>
	[Serializable]
	[DefaultProperty("FeedSheetList")]
	[XmlRoot("GTOnline")]
	public class FeedSheets
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FeedTracker.FeedSheets"/> class.
		/// </summary>
		public FeedSheets()
		{
			// Starting with an empty list means the indexers and totals return empty results or
			// zero before FillFromDb runs.
			FeedSheetList = new List<FeedSheet>();
		}

		/// <summary>
		/// Gets or sets the feed sheet list.
		/// </summary>
		/// <value>The feed sheet list.</value>
		[XmlElement(ElementName = "Feedsheet")]
		public List<FeedSheet> FeedSheetList { get; set; }

		/// <summary>
		/// Gets the List<IFeedSheet> items by rationName.
		/// </summary>
		/// <value>The <see cref="FeedTracker.FeedSheets"/>.</value>
		[XmlIgnore]
		public List<IFeedSheet> this[string rationName]
		{
			// Returns a new list of the lines whose Recipe equals rationName exactly, by ordinal
			// string comparison; an unknown name gives an empty list, not null.
			get
			{
				var ret = new List<IFeedSheet>();

				foreach (var item in FeedSheetList)
					if (item.Recipe == rationName)
						ret.Add(item);

				return ret;
			}
		}

		/// <summary>
		/// Gets the FeedSheet item by Id.
		/// </summary>
		/// <value>The <see cref="FeedTracker.FeedSheets"/>.</value>
		[XmlIgnore]
		public FeedSheet this[int id]
		{
			get
			{
				// Returns the first loaded line with this Id, or null when no loaded line has it.
				return this.FeedSheetList.Where(feedsheet => feedsheet.Id == id).FirstOrDefault();
			}
		}

		/// <summary>
		/// Deletes a row.
		/// </summary>
		/// <param name="feedsheet">Meal record.</param>
		public void Delete(IFeedSheet feedsheet)
		{
			// The lookup uses the loaded list, so a record that is not in FeedSheetList is not
			// deleted from the table either.
			var currentMealrecord = this[feedsheet.Id];

			if (currentMealrecord != null)
			{
				AppGlobal.Run_DB_Update(string.Format("DELETE FROM {0} WHERE Id = {1}", AppGlobal.FeedsheetsTableNameString, currentMealrecord.Id));
				FeedSheetList.Remove(currentMealrecord);
			}
		}

		/// <summary>
		/// Inserts a row.
		/// </summary>
		/// <param name="feedsheet">Meal record.</param>
		public void Insert(FeedSheet feedsheet)
		{
			// Id is given as NULL rather than feedsheet.Id, and each text value has its single
			// quotes doubled by FeedSheet.EscapeSql. The new row is not added to FeedSheetList, so
			// it shows up in the totals only after the next FillFromDb.
			var sqlText = "INSERT INTO {0} (Id, Feeding, Recipe, Ing_Pen, Wt, Heads, BatchNum, LineType, Srt, Recd_From_TMR) " +
												"VALUES (NULL, '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}', '{9}');";

			var insertQuery = string.Format(sqlText, AppGlobal.FeedsheetsTableNameString,
				FeedSheet.EscapeSql(feedsheet.Feeding), FeedSheet.EscapeSql(feedsheet.Recipe), FeedSheet.EscapeSql(feedsheet.Ing_Pen), FeedSheet.EscapeSql(feedsheet.Wt), FeedSheet.EscapeSql(feedsheet.Heads),
				FeedSheet.EscapeSql(feedsheet.BatchNum), FeedSheet.EscapeSql(feedsheet.LineType), FeedSheet.EscapeSql(feedsheet.Srt), FeedSheet.EscapeSql(feedsheet.Recd_From_TMR));

			AppGlobal.Run_DB_Update(insertQuery);
		}

        public void FillFromDb()
        {
            // The list is cleared first, so a failed open or query leaves it empty rather than
            // holding old rows.
            FeedSheetList.Clear();

            using (var connection = new SqliteConnection(AppGlobal.connectionString))
            {
                // Rows come back ordered by Feeding, then Recipe, and FeedSheetList keeps that
                // order.
                var query = "SELECT Id, Feeding, Recipe, Ing_Pen, Wt, Heads, BatchNum, LineType, Srt, Recd_From_TMR FROM Feedsheets ORDER BY Feeding, Recipe";
                
                connection.Open();


                var stopwatch = new Stopwatch();
                stopwatch.Start();
                using (var command = new SqliteCommand(query, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        // Loop through all the rows and set the value from the database
                        while (reader.Read())
                        {
                            // Each row has its own try block, so a row whose Id cannot be
                            // converted is logged, added to the AppGlobal error list and skipped,
                            // while the rest still load.
                            try
                            {                             
                                var item = new FeedSheet
                                {
                                    Id = Convert.ToInt32(reader["Id"]),
                                    Feeding = reader["Feeding"].ToString(),
                                    Recipe = reader["Recipe"].ToString(),
                                    Ing_Pen = reader["Ing_Pen"].ToString(),
                                    Wt = reader["Wt"].ToString(),
                                    Heads = reader["Heads"].ToString(),
                                    BatchNum = reader["BatchNum"].ToString(),
                                    LineType = reader["LineType"].ToString(),
                                    Srt = reader["Srt"].ToString(),
                                    Recd_From_TMR = reader["Recd_From_TMR"].ToString()
                                };


                                // HeadsAdjusted is set only for pen rows whose Heads parses as an
                                // integer; other rows keep 0, which is what TotalHeads adds for
                                // them.
                                int heads;
                                if (item.LineType == "P" && int.TryParse(item.Heads, out heads))
                                {
                                    item.HeadsAdjusted = heads;
                                }

                                FeedSheetList.Add(item);
                            }
                            catch (FormatException ex)
                            {
                                AppGlobal.Add_Error_To_List("GetFeedsheetsFromDb " + ex.Message);
                                Log.Instance.Error(ex, "FeedSheets.FillFromDb: FormatException occurred.");
                            }
                            catch (InvalidCastException ex)
                            {
                                AppGlobal.Add_Error_To_List("GetFeedsheetsFromDb " + ex.Message);
                                Log.Instance.Error(ex, "FeedSheets.FillFromDb: InvalidCastException occurred.");
                            }
                            catch (OverflowException ex)
                            {
                                AppGlobal.Add_Error_To_List("GetFeedsheetsFromDb " + ex.Message);
                                Log.Instance.Error(ex, "FeedSheets.FillFromDb: OverflowException occurred.");
                            }
                            catch (Exception ex)
                            {
                                AppGlobal.Add_Error_To_List("GetFeedsheetsFromDb " + ex.Message);
                                Log.Instance.Error(ex, "FeedSheets.FillFromDb: Exception occurred.");
                            }
                        }
                    }
                }

                // The logged time covers the query and the row conversion, not opening the
                // connection.
                stopwatch.Stop();
                Log.Instance.Trace(string.Format("FeedSheets.FillFromDb: {0} seconds", stopwatch.Elapsed.TotalSeconds));
                connection.Close();
            }
        }

        /// <summary>
        /// Totals the heads.
        /// </summary>
        /// <returns>The heads.</returns>
        public int TotalHeads(string rationName)
        {
            // Sums HeadsAdjusted rather than Heads, so only counts set by FillFromDb are included;
            // for example, pens with Heads "40" and "abc" total 40.
            var items = this[rationName];
            var sum = 0;
            foreach (var item in items)
            {
                if (item.LineType == "P")
                {
                    sum += item.HeadsAdjusted;
                }
            }

            return sum;
        }

        /// <summary>
        /// Sums Wt for lines of the given type, parsed with en-US rules and NumberStyles.Number, so
        /// "1,200.5" reads as 1200.5. Text that does not parse is skipped rather than raising an
        /// error. Pens are the default type.
        /// </summary>
        public decimal TotalWeight(string rationName, string lineType = "P")
        {
            var items = this[rationName];
            var sum = (decimal)0.0;
            decimal decimalWt;

            foreach (var item in items)
                if (item.LineType == lineType && decimal.TryParse(item.Wt, NumberStyles.Number, CultureInfo.CreateSpecificCulture("en-US"), out decimalWt)) {
					sum += decimalWt;
                }

            return sum;
        }

        /// <summary>
        /// Uses exact decimal equality: ingredients of 600 and 400 match pens of 500 and 500, but
        /// 1000.1 against 1000 does not match.
        /// </summary>
        public bool IsWeightValid(string rationName)
        {
            return this.PensTotalWeight(rationName) == IngsTotalWeight(rationName);
        }

        public decimal PensTotalWeight(string rationName)
        {
            return TotalWeight(rationName, "P");
        }

        public decimal IngsTotalWeight(string rationName)
        {
            return TotalWeight(rationName, "I");
        }

		/// <summary>
		/// Gets the string list of pen names in the ration, separated by commas.
		/// </summary>
		public string Pens(string rationName)
        {
            // Each pen adds "name, ", and the final Trim drops the trailing comma and space. So
            // pens A and B give "A, B", and a recipe with no pens gives an empty string.
            var pens = string.Empty;
            foreach (var item in this[rationName])
            {
                if (item.LineType == "P")
                {
                    pens += string.Format("{0}, ", item.Ing_Pen);
                }
            }
            return pens.Trim(',', ' ');
        }
    }
}

/*
 * Contract for a load: recipe, batch number, feeding number and receipt time, its recipe items
 * read by string key, pen and ingredient totals and counts, a weight check, and SaveToDb.
 */
using System;
using System.Collections.Generic;

using Mono.Data.Sqlite;

namespace FeedTracker
{
	public interface ILoad
	{
		int Id { get; set; }
		string Recipe { get; set; }
		string BatchNum { get; set; }
		decimal Wt { get; }
        int Feeding { get; set; }
        DateTime RecdFromTmr { get; set; }
        IEnumerable<RecipeItem> RecipeList { get; set; }

        bool IsNewItem { get; set; }
		IRecipeItem this[string key] { get; }

        decimal PensTotalWeight { get; }
        decimal IngsTotalWeight { get; }

		string Pens();
		int PenCount();
		int IngCount();
        bool IsWeightValid();

        void SaveToDb();
	}
}

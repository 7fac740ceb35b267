/*
 * Contract for one recipe item: Id, IngOrPen, weight, heads, remaining, line type, Srt, plus
 * Delete and Update.
 */
namespace FeedTracker
{
    public interface IRecipeItem
    {
        int Id { get; set; }
        string IngOrPen { get; set; }
        decimal Wt { get; set; }
        int Heads { get; set; }
        decimal Remaining { get; set; }
        string LineType { get; set; }
        int Srt { get; set; }

        void Delete();
        void Update();
    }
}

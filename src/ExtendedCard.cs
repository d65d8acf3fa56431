/// <summary>
/// Plain data for one card: its name and number, its cell values, and a mark flag for each cell.
/// </summary>
public class ExtendedCard
{
    public string CardName;
    public int CardNumber;
    public int[] CardNumbers;
    public bool[] marked;
}

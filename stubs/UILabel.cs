// Stand-in for NGUI's label: just its text.
public class UILabel
{
	public string text;
}

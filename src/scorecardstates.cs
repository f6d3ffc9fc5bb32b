/// <summary>
/// Scorecard steps in listed order, with None last at value five.
/// </summary>
public enum scorecardstates
{
	show_coins,
	show_score,
	show_distance,
	show_bestdistance,
	show_buttons,
	None
}

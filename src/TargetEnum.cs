/// <summary>
/// Five adjustable quantities: height, distance, horizontal and vertical pan, and pivot.
/// </summary>
public enum TargetEnum {
	Height,
	Distance,
	PanX,
	PanY,
	Pivot
}

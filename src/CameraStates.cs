/// <summary>
/// Three camera phases: intro, gameplay and game end, valued zero to two.
/// </summary>
public enum CameraStates
{
	intro,
	gameplay,
	gameEnd
}

/// <summary>
/// Two control schemes valued one and two, so default zero matches neither.
/// </summary>
public enum ControlMode {
	simple = 1,
	touch = 2,
}

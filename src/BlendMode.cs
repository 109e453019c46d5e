/// <summary>
/// Six blend choices, numbered from zero in declared order.
/// </summary>
public enum BlendMode
{
    Copy,
    Multiply,
    MultiplyDouble,
    Add,
    AddSmoooth,
    Blend
}

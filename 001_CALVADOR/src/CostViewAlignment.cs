/// <summary>
/// Where a CostView created by CostView.GetOrCreateCostView is pivoted: Left puts the pivot on the
/// left edge, Center keeps the default centre pivot.
/// </summary>
public enum CostViewAlignment
{
    Center,
    Left
}

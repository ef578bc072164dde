namespace VelreTix.Common.Enums
{
    /// <summary>
    /// Version of the mobile phone model sent to the back end.
    /// </summary>
    public enum ModelVersion
    {
        V1 = 1,
        V2 = 2,
        PlanSelection = 3,
    }
}

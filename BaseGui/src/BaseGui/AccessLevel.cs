namespace BaseGui
{
    /// <summary>
    /// What the user may change. The numbers are compared with the laser's ?ACCESS answer, where 0
    /// is the customer level.
    /// </summary>
    public enum AccessLevel
    {
        Customer = 0,
        Service = 1,
        Engineering = 2
    }
}

// Stand-in for the ConfigurationManagerAttributes class Jotunn ships (Jotunn is not part of this project): display hints for config entries.
public class ConfigurationManagerAttributes
{
    public int? Order;
    public bool? ReadOnly;
    public bool? ShowRangeAsPercent;
    public bool IsAdminOnly { get; set; }
}

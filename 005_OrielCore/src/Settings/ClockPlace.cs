namespace Oriel.Core.Settings;

/// <summary>Where the always-on clock sits over the screen.</summary>
public enum ClockPlace { TopRight, TopLeft, Centre }

/// <summary>How large it is drawn.</summary>
public enum ClockSize { Small, Medium, Large }

namespace Oriel.Core.Licensing;

/// <summary>Where the paid edition stands on this machine.</summary>
public enum ProState { Trial, Licensed, TrialEnded }

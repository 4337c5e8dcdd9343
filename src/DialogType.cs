/// <summary>
/// Indexes DialogController.dialogs, so RateGame selects element 0.
/// </summary>
public enum DialogType
{
    RateGame
}

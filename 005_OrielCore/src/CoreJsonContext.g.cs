namespace Oriel.Core
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = true, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UseStringEnumConverter = true, ReadCommentHandling = global::System.Text.Json.JsonCommentHandling.Skip, AllowTrailingCommas = true)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Oriel.Core.Settings.OrielSettings))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Oriel.Core.Safety.SessionState))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, string>))]
    internal sealed partial class CoreJson : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}

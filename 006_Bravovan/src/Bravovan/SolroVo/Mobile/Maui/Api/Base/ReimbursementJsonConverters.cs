using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Bravovan.SolroVo.Mobile.Maui.Api.Base;

/// <summary>
/// Reads a date as UTC; a missing, empty or unreadable date becomes the minimum allowed value.
/// </summary>
public class UtcMinAllowedDateTimeConverter : JsonConverter<DateTimeOffset>
{
    public override DateTimeOffset Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        reader.TokenType == JsonTokenType.String
        && DateTimeOffset.TryParse(reader.GetString(), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var date)
            ? date.ToUniversalTime()
            : DateTimeOffset.MinValue;

    public override void Write(Utf8JsonWriter writer, DateTimeOffset value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.ToUniversalTime());
}

/// <summary>
/// Reads an enum from its name (any case) or its number; anything else becomes the enum's default.
/// </summary>
public class EnumNameOrNumberConverter<TEnum> : JsonConverter<TEnum> where TEnum : struct, Enum
{
    public override TEnum Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        reader.TokenType switch
        {
            JsonTokenType.Number when reader.TryGetInt32(out var number) => (TEnum)Enum.ToObject(typeof(TEnum), number),
            JsonTokenType.String when Enum.TryParse<TEnum>(reader.GetString(), true, out var value) => value,
            _ => default,
        };

    public override void Write(Utf8JsonWriter writer, TEnum value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.ToString());
}

public class ReimbursementAnalysisStatusConverter : EnumNameOrNumberConverter<ReimbursementAnalysisStatus>;

public class ReimbursementPractitionersTypeConverter : EnumNameOrNumberConverter<ReimbursementPractitionersType>;

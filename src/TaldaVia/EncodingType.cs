namespace TaldaVia
{
    /// <summary>
    /// Кодировки, в порядке cyleria.Consts.EncStrType
    /// </summary>
    public enum EncodingType
    {
        Windows1251,
        Utf8,
        Iso88591,
        Windows1253,
        Windows1250,
        Iso885915,
        Windows1252
    }
}

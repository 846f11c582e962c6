public partial class _I_Version
{
    /// <summary>
    /// 解析字串 "a.b.c.d"；缺少或无效的部分为0
    /// </summary>
    /// <param name="str">版本字串</param>
    public void Parse(string str)
    {
        // A null string parses like "", so every part becomes 0.
        string[] parts = (str == null ? string.Empty : str).Split('.');
        ushort[] v = new ushort[4];
        for (int i = 0; i < v.Length && i < parts.Length; i++)
        {
            // A part that fails to parse or exceeds 65535 leaves 0 in its slot; parts past the
            // fourth are never read.
            ushort.TryParse(parts[i], out v[i]);
        }
        Data = v;
    }
}

namespace ETestPlatform.Infrastructure.DataType
{
    /// <summary>
    /// 语言族。
    /// </summary>
    public class LanguageFamily
    {
    }
}

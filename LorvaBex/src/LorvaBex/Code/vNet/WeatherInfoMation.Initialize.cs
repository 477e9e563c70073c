namespace LorvaBex.Code.vNet
{
    public partial class WeatherInfoMation
    {
        /// <summary>
        /// 构造时的钩子; 字段由ServerAPI解析接口返回的文本经私有set填入, 这里无需预先赋值
        /// </summary>
        static partial void Initialize(WeatherInfoMation value);
    }
}

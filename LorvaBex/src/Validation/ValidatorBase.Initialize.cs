namespace Validation
{
    internal abstract partial class ValidatorBase
    {
        /// <summary>
        /// 构造时的钩子; rawData与errors已在构造函数中初始化, 这里无需再赋值
        /// </summary>
        partial void InitializeInstance(ValidatorBase instance);
    }
}

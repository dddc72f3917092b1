namespace BattConfig
{
    /// <summary>
    /// A settings page: the index page and the Next chain open pages through it.
    /// </summary>
    public interface BCIForm
    {
        void InitAndShow();
    }
}

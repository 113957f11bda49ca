// Stand-in for the licence service that always refuses: WebKeyProperties, the web-key setting. The web key is not used.
namespace Dorlevel.FutonCalc
{
    public sealed class WebKeyProperties
    {
        public static WebKeyProperties Default { get; } = new WebKeyProperties();

        private WebKeyProperties() { }

        /// <summary>Always false: the web key is not used, so its button stays hidden.</summary>
        public bool UseWebKey => false;
    }
}

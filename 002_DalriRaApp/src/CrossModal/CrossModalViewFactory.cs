/*
 * Creates one CrossModalViewProxy the first time Current is read, and returns that same instance
 * on every later read.
 */
namespace DalriRa.App.CrossModal
{
    public static class CrossModalViewFactory
    {
        private static IModalView current;

        /// <summary>
        /// 平台对话框的统一入口
        /// </summary>
        public static IModalView Current
        {
            get
            {
                if (current == null) current = new CrossModalViewProxy();
                return current;
            }
        }
    }
}

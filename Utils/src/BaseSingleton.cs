namespace Utils
{
    /// <summary>
    /// 싱글톤 base. The first Instance/GetInstance/getInstance call creates the one T; later calls
    /// return it.
    /// </summary>
    public class BaseSingleton<T> where T : class, new()
    {
        private static T instance = null;
        private static readonly object syncRoot = new object();

        public static T Instance
        {
            get { return GetInstance(); }
        }

        public static T GetInstance()
        {
            if (null == instance)
            {
                lock (syncRoot)
                {
                    if (null == instance)
                        instance = new T();
                }
            }
            return instance;
        }

        public static T getInstance()
        {
            return GetInstance();
        }

        // 해제 처리 (subclasses free what they hold).
        public virtual void remove()
        {
        }
    }
}

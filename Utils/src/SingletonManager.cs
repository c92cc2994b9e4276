using System;
using System.Collections;

namespace Utils
{
    /// <summary>
    /// Tracks singletons by o.ToString(). Nothing is disposed here.
    /// </summary>
    public class SingletonManager : BaseSingleton<SingletonManager>
    {
		// 싱글톤 정보 테이블.
		private Hashtable singletonTable = null;


        // 생성자.
		public SingletonManager()
		{
			singletonTable = new Hashtable();
		}

        // 소멸자.
		~SingletonManager()
		{
        }

		public override void remove()
		{
		}

		/// <summary>
		/// 매니져에 싱글톤을 등록해서 추후에 해제가 되는지 확인할 수 있도록.
		/// </summary>
        /// <param name="o">매니져에 저장할 싱글톤 object.</param>
        /// <returns>저장 성공시 true, 아니면 false를 반환.</returns>
		public bool addObject( object o )
		{
            try
            {
                // A duplicate ToString() key or a null object throws; both cases are logged and
                // return false.
                this.singletonTable.Add( o.ToString(), o );
            }
            catch (Exception e)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);
                return false;
            }

			return true;
		}

		/// <summary>
		/// 싱글톤 매니져에서 등록된 싱글톤 객체를 해제함
		/// </summary>
        /// <param name="o">해제할 싱글톤 object.</param>
        public void removeObject(object o) 
		{
			singletonTable.Remove( o.ToString() );
		}

        /// <summary>
        /// 모든 싱글톤을 삭제함.
        /// </summary>
        public void allRemoveObject( )  
		{
            // Iterates a copy, since removing from a Hashtable during enumeration throws. Keys are
            // strings, so ToString() maps back to the same key.
            foreach (DictionaryEntry node in new Hashtable(singletonTable))
            {
                removeObject(node.Key);
            }
        }


        /// <summary>
        /// 해제가 되지 않은 Singleton 객체 수를 출력
        /// 메모리 누수 체크용.
        /// </summary>
        /// <returns>저장된 오브젝트 수를 반환함.</returns>
		public int getSingletonObjectCount()
		{
			return singletonTable.Count;
		}
    }
}

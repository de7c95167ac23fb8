namespace LinkedPoolDemo
{
    using System;
    using System.Threading;
    using System.Timers;

	public abstract class BasePoolItem
	{
		public int Use;
		public abstract void Clear();
		public abstract void Init();

		public void Free(int freeDelay)
		{
			int tc = (Environment.TickCount & Int32.MaxValue);
			// Any Use above 1 is the tick after which the item is reclaimed. For example, a delay
			// of 500 at tick 10000 gives 10500. Near the top the sum wraps to 0 like the tick count,
			// kept above the Free (0) and Used (1) marks.
			System.Threading.Interlocked.Exchange(ref Use, Math.Max(2, (freeDelay + tc) & Int32.MaxValue)) ;
		}
	}

	public class BasePool<T> where T : BasePoolItem , new()
	{
		public int Free;

        /// <summary>
        /// 已经被分配出去了的item
        /// </summary>
        public int Used = 1;

        protected T[] pool = new T[4];
		internal int quart = 4;
		object resizelocker=new object();
        private int scanStart;
        private System.Timers.Timer timer;

	    public BasePool( int checkInterval )
	    {
			// 初始化池子的所有元素
			for (int ix = 0; ix < this.pool.Length; ix++) 
			{
				this.pool[ix] = new T();
				this.pool[ix].Init();
			}
	        this.timer = new System.Timers.Timer(checkInterval);
	        // The handler holds the pool weakly, so an enabled timer does not keep a dropped pool
	        // alive and the finalizer can stop it.
	        WeakReference<BasePool<T>> owner = new WeakReference<BasePool<T>>(this);
	        this.timer.Elapsed += (sender, args) => { BasePool<T> target; if (owner.TryGetTarget(out target)) target.onTimer(sender, args); };
	        this.timer.Enabled = true;
	    }

		/// <summary>
		/// 拿到池子对象的部署
		/// </summary>
		/// <returns>The pool list.</returns>
		public T[] GetPoolList()
		{
			T[] result = null;
			System.Threading.Interlocked.Exchange(ref result, this.pool);
			return result;
		}

		~BasePool()
		{
	        this.timer.Enabled = false;
	        this.timer.Dispose();
			this.resizelocker=null;
            this.timer = null;
			this.pool = null;
	    }

        private void onTimer( object sender, ElapsedEventArgs elapsedEventArgs)
        {
            // Stopped during the scan so elapsed events never overlap. The finally restarts it
            // even if Clear throws.
            this.timer.Enabled = false;
            try
            {
                int count = this.pool.Length;
                int tc = (Environment.TickCount & Int32.MaxValue);

                for ( int i = 0; i < count; i++)
                {
                    // Only released items whose deadline has passed are cleared. Free (0) and Used
                    // (1) are skipped. The ticks past the deadline are counted across the tick
                    // count's wrap; a deadline still ahead gives a count of 2^30 or more.
                    int late = (tc - this.pool[i].Use) & Int32.MaxValue;
                    if ((this.pool[i].Use > 1) && (late > 0) && (late < (1 << 30)))
                    {
                        this.pool[i].Clear();
                        System.Threading.Interlocked.Exchange(ref this.pool[i].Use, this.Free);
                    }
                }
            }
            finally
            {
                this.timer.Enabled = true;
            }
        }


        public T Get()
        {
            int mod = this.pool.Length;
			int start=this.scanStart;
			// Each call starts its scan quart slots further on, wrapping to 0.
			System.Threading.Interlocked.Exchange(ref this.scanStart , this.scanStart+this.quart<mod?this.scanStart+this.quart:0);
		
			for (int k = start; k < mod+start; k++)
            {
				// The mask wraps the index correctly only because the pool length is always a
				// power of two. It starts at 4 and each resize doubles it.
				int ix = k&(mod-1);
				// Claims a slot by atomically swapping Use from Free (0) to Used (1). If another
				// thread got there first, the compare fails and the scan moves on.
				if ( Interlocked.CompareExchange( ref this.pool[ix].Use , this.Used , this.Free ) == this.Free)
                {
                    return this.pool[ix];
                }
            }
			lock(resizelocker)
			{
				// Another Get may have grown the pool while this one waited for the lock, so the
				// current length is read again and all of its items are copied.
				mod = this.pool.Length;
				int newLength=mod*2;
				T[] newpool=new T[newLength];
				Array.Copy(this.pool,newpool,mod);
				for (int ix = mod; ix < newLength; ix++) 
				{
					newpool[ix] = new T();
					newpool[ix].Init();
				}
				// The item is marked Used before the new array is published, so no other Get can
				// claim the item being returned.
				System.Threading.Interlocked.Exchange(ref newpool[mod].Use,Used);
				System.Threading.Interlocked.Exchange(ref this.pool,newpool);
				return newpool[mod];
			}
        }
	}
}

using System.Collections;

namespace Res
{
    /// <summary>
    /// A load that is polled: Update returns false once no more polling is needed. As an
    /// IEnumerator it can be yielded from a coroutine, which waits until IsDone.
    /// </summary>
    public abstract class AssetBundleLoadOperation : IEnumerator
    {
        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return !IsDone();
        }

        public void Reset()
        {
        }

        public abstract bool Update();

        public abstract bool IsDone();
    }
}

/*
 * Serves writers from an in-memory Hashtable keyed by long id and filled on first use; Book's
 * Writer property calls getWriterById with its stored writer id.
 */
using System.Collections;
using System.Runtime.CompilerServices;

namespace Business
{
    public class WriterService
    {
        private static Hashtable writers = null;

        [MethodImpl(MethodImplOptions.Synchronized)]
        private static void initData()
        {
            if (writers == null)
            {
                writers = new Hashtable();
                writers.Add(1L,new Writer(1L,"James","King"));
                writers.Add(2L, new Writer(2L, "Stephen", "Ellroy"));
                writers.Add(3L, new Writer(3L, "Bram", "Houellebecq"));
                writers.Add(4L, new Writer(4L, "Michel", "Stoker"));
            }
        }

        public static Writer getWriterById(long writerId)
        {
            initData();
            // Returns null for an unknown id, so Book.Writer repeats this lookup on every access.
            return (Writer)writers[writerId];
        }
    }
}

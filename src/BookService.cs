/*
 * Serves books from an in-memory Hashtable keyed by long id, filled with sample data by initData,
 * which each public method calls before reading. getBookById is a direct key lookup, while
 * getBooksByTitle waits half a second and then scans every book for a case-insensitive title
 * match.
 */
using System;
using System.Linq;
using System.Collections;
using System.Threading;
using System.Runtime.CompilerServices;

namespace Business
{
    public class BookService
    {
        /// <summary>
        /// Stays null until initData first runs; keys are boxed long values, so lookups must use a
        /// long key.
        /// </summary>
        private static Hashtable books = null;

        [MethodImpl(MethodImplOptions.Synchronized)]
        private static void initData()
        {
            // Sample data is built once, on first use; the check is synchronized.
            if (books == null)
            {
                books = new Hashtable();
                books.Add(1L,new Book(1L,"Dracula",12.5m,1));
                books.Add(2L,new Book(2L,"Lord of the ring",28.3m,1));
                books.Add(3L,new Book(3L,"Come on",6.3m,2));
                books.Add(4L,new Book(4L,"Flood book",48.21m,2));
                books.Add(5L,new Book(5L,"C# for dummies",8.45m,3));
                books.Add(6L,new Book(6L,"Ajax for dummies",49.99m,3));
                books.Add(7L,new Book(7L,"DynAjax for dummies",15m,3));
                books.Add(8L,new Book(8L,"Web dev for dummies",38.9m,3));
                books.Add(9L, new Book(9L, "My book will be a best seller", 29.90m, 4));
                books.Add(10L, new Book(10L, "My book number 2", 38.50m, 4));
             }
        }

        public static Book getBookById(long id)
        {
            initData();
            // Returns null when no book has this id, for example 11.
            return (Book)books[id];
        }

        public static ArrayList getBooksByTitle(String bookTitle)
        {
            // Délai d'un demi seconde pour simuler une charge de travail
            Thread.Sleep(500);

            initData();

            // filtrage par bookTitle...
            ArrayList ret = new ArrayList();
            // Hashtable keeps no order, so the order of the returned books is unspecified.
            foreach (Book b in books.Values)
            {
                // Both sides are lowercased, so "DUMMIES" matches books 5 to 8, and an empty
                // bookTitle matches all ten.
                if (b.Title.ToLower().Contains(bookTitle.ToLower()))
                {
                    ret.Add(b);
                }
            }
            return ret;
        }
    }
}

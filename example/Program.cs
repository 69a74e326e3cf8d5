/*
 * Looks up books for each command-line argument: an argument that parses as a long is taken as a
 * book id, anything else as a title fragment, and each found book is printed on one line.
 */
using System;
using Business;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                long id;
                if (long.TryParse(arg, out id))
                {
                    Book book = BookService.getBookById(id);
                    // An unknown id prints a message, while a title search with no match prints
                    // nothing.
                    if (book == null)
                    {
                        Console.WriteLine("No book with id " + id);
                    }
                    else
                    {
                        print(book);
                    }
                }
                else
                {
                    foreach (Book book in BookService.getBooksByTitle(arg))
                    {
                        print(book);
                    }
                }
            }
        }

        private static void print(Book book)
        {
            Console.WriteLine(book.Id + ": " + book.Title + ", " + book.Price + ", "
                + book.Writer.Firstname + " " + book.Writer.Lastname);
        }
    }
}

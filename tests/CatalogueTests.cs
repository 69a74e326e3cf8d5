/*
 * Checks the book and writer lookups against fixed catalogue data: id lookups give the record or
 * null, title search matches any part of a title ignoring case, and a book's writer comes from its
 * writer id, is returned as the same object on later reads, and can be replaced.
 */
using System.Collections;
using Business;
using Xunit;

namespace Tests
{
    public class CatalogueTests
    {
        [Fact]
        public void getBookByIdGivesTheBookOrNull()
        {
            Book book = BookService.getBookById(3L);
            Assert.Equal("Come on", book.Title);
            Assert.Equal(6.3m, book.Price);
            Assert.Null(BookService.getBookById(99L));
        }

        [Fact]
        public void getBooksByTitleMatchesAPieceOfTheTitleCaseIgnored()
        {
            ArrayList found = BookService.getBooksByTitle("DUMMIES");
            Assert.Equal(4, found.Count);
            foreach (Book b in found)
            {
                Assert.EndsWith("for dummies", b.Title);
            }
            // An empty fragment matches every title, so this count is the whole catalogue's size.
            Assert.Equal(10, BookService.getBooksByTitle("").Count);
        }

        [Fact]
        public void getWriterByIdGivesTheWriterOrNull()
        {
            Writer writer = WriterService.getWriterById(2L);
            Assert.Equal("Stephen", writer.Firstname);
            Assert.Equal("Ellroy", writer.Lastname);
            Assert.Null(WriterService.getWriterById(99L));
        }

        [Fact]
        public void bookWriterIsLoadedOnceAndCanBeReplaced()
        {
            Book book = new Book(20L, "Test", 1m, 4L);
            Writer writer = book.Writer;
            Assert.Equal("Stoker", writer.Lastname);
            Assert.Same(writer, book.Writer);
            Writer other = new Writer(30L, "Ann", "Other");
            book.Writer = other;
            Assert.Same(other, book.Writer);
            // An unknown writer id leaves Writer null.
            Assert.Null(new Book(21L, "Orphan", 1m, 99L).Writer);
        }
    }
}

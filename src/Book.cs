namespace Business
{
    /// <summary>
    /// Holds the catalogue fields plus the writer number it references.
    /// </summary>
    public class Book
    {
        // propriétés du livre
        private long id;
        public long Id
        {
            get { return id; }
        }
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        // propriétés liées à des objets au niveau conceptuel
        public Writer Writer
        {
            get { 
                // Writer is loaded on first read from writerId and then cached; if no writer has
                // that id the lookup gives null, so every later read queries again.
                if (writer == null)
                {
                    writer = WriterService.getWriterById(writerId);
                }
                return writer; 
            }
            // A set value replaces the cache but leaves writerId unchanged.
            set { writer = value; }
        }
        private Writer writer = null;

        // propriétés liés à la représentation BD de la classe Book (le stockage)
        private string title;
        private decimal price;
        private long writerId;

        public Book(long id, string title, decimal price, long writerId)
        {
            this.id = id;
            this.title = title;
            this.price = price;
            this.writerId = writerId;
        }
    }
}

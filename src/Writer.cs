/*
 * Holds one writer's id and first and last names; the id is set only by the constructor, while
 * both names can be changed later.
 */
namespace Business
{
    public class Writer
    {
        private long id;
        private string firstname;
        private string lastname;

        public long Id
        {
            get { return id; }
        }
        public string Firstname
        {
            get { return firstname; }
            set { firstname = value; }
        }
        public string Lastname
        {
            get { return lastname; }
            set { lastname = value; }
        }

        /// <summary>
        /// Values are stored as given, with no checks, so null names are accepted.
        /// </summary>
        public Writer(long id, string firstname, string lastname)
        {
            this.id = id;
            this.firstname = firstname;
            this.lastname = lastname;
        }
    }
}

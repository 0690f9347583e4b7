/*
 * Payload sent to and read from the service; DSData holds a data set as XML text.
 */
namespace RensaVio
{
    internal class DTOModel
    {
        public string Target;
        public string Filter;
        public int ScalarResponse;
        public string DSData;

        public DTOModel()
        {
        }
    }
}

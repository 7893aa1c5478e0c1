/*
 * A plain holder of public string fields with no behaviour of its own; each field is null until a
 * caller sets it.
 */
namespace DataAccess
{
	public class HeaderInfo
	{
        public string _technicianNameHeader;
        public string _softwareVersionHeader;
        public string _serialNumberHeader;
        public string _modelNameHeader;
        public string _resolution1Header;
        public string _resolution2Header;
        public string _capacity1Header;
        public string _capacity2Header;
        public string _rangeHeader;
        public string _unitOfMeasureHeader;
        public string _sourceOfSpecs;
        public string _reportType;
	}
}

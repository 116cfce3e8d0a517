//------------------------------------------------------------------------------
// Client proxy of the IxnoDor web service (SOAP 1.1, document/literal), in the form of the
// proxy a web reference named "localhost" generates.
//------------------------------------------------------------------------------
namespace IxnoDor.localhost
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Web.Services.Description;

	/// <summary>
	/// Binding name and namespace for the proxy. Each method's SoapDocumentMethod attribute sets
	/// its own request and response namespace, so changing the namespace here alone does not move
	/// those elements.
	/// </summary>
	[WebServiceBinding(Name="IxnodorSoap", Namespace="http://tempuri.org/")]
	public class Ixnodor : SoapHttpClientProtocol
	{
		/// <summary>
		/// Every new proxy starts with this endpoint. To reach another server, assign Url on the
		/// instance before calling, because each Invoke uses whatever Url holds at that moment.
		/// </summary>
		public Ixnodor()
		{
			this.Url = "http://localhost/ixnodorws/ixnodor.asmx";
		}

		/// <summary>
		/// Literal use with Wrapped style sends one element named after the method, holding one
		/// child per parameter in declaration order. The first string is the SOAPAction header that
		/// the service dispatches on.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Version", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string Version()
		{
			// Invoke finds this method by its name string to read the attribute and signature, so
			// the string must stay equal to the C# method name. The call blocks until the reply
			// arrives or Timeout passes. It throws SoapException on a SOAP fault and WebException
			// on a transport failure.
			object[] results = this.Invoke("Version", new object[] {});
			// results[0] holds the return value, already deserialized to the declared return type,
			// so the cast here only retypes it.
			return ((string)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/getWatts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int getWatts(int temperature)
		{
			object[] results = this.Invoke("getWatts", new object[] {temperature});
			return ((int)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/checkCustomerID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int checkCustomerID(string email, string password)
		{
			// The array lists email and then password, matching the parameter order. Invoke pairs
			// values with parameters by position, so reordering one without the other sends each
			// value under the wrong element.
			object[] results = this.Invoke("checkCustomerID", new object[] {email, password});
			return ((int)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/SessionID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string SessionID(string email, string password)
		{
			// Takes the same inputs as checkCustomerID, but the reply is read as a string.
			// getBaskets, further down, takes a string session together with a customer id.
			object[] results = this.Invoke("SessionID", new object[] {email, password});
			return ((string)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/checkEmailExistance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string checkEmailExistance(string email, string password)
		{
			object[] results = this.Invoke("checkEmailExistance", new object[] {email, password});
			return ((string)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/AddCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int AddCustomer(string email, string password)
		{
			object[] results = this.Invoke("AddCustomer", new object[] {email, password});
			return ((int)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/getBaskets", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public System.Data.DataSet getBaskets(string session, int custId)
		{
			// Each DataSet reply is rebuilt from the XML in the response, so every call returns a
			// new object. No method in this class sends a DataSet back to the service.
			object[] results = this.Invoke("getBaskets", new object[] {session, custId});
			return ((System.Data.DataSet)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/GenerateOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int GenerateOrder(int custId, string email)
		{
			// The order here is custId then email, the reverse of the email-first methods above.
			// UpdateRecord also places custId before email.
			object[] results = this.Invoke("GenerateOrder", new object[] {custId, email});
			return ((int)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/AddKitToBasket", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int AddKitToBasket(int orderId, string kitName, string guid, string finishName, string profileName)
		{
			// Four of the five arguments are strings, so swapping kitName, guid, finishName or
			// profileName at a call site still compiles and sends the values under the wrong
			// element names.
			object[] results = this.Invoke("AddKitToBasket", new object[] {orderId, kitName, guid, finishName, profileName});
			return ((int)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/ExecuteNonQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int ExecuteNonQuery(string sql)
		{
			// The sql text is sent unchanged as one string element, and the int reply is passed
			// straight back to the caller.
			object[] results = this.Invoke("ExecuteNonQuery", new object[] {sql});
			return ((int)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/vwBOM", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public System.Data.DataSet vwBOM(string filter)
		{
			// vwBOM and vwMaterials have the same shape: one filter string goes in and a DataSet
			// comes out.
			object[] results = this.Invoke("vwBOM", new object[] {filter});
			return ((System.Data.DataSet)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/vwMaterials", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public System.Data.DataSet vwMaterials(string filter)
		{
			object[] results = this.Invoke("vwMaterials", new object[] {filter});
			return ((System.Data.DataSet)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/getCurrency", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public System.Data.DataSet getCurrency(string countryCode)
		{
			object[] results = this.Invoke("getCurrency", new object[] {countryCode});
			return ((System.Data.DataSet)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/getPriceList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public System.Data.DataSet getPriceList(string profileCode)
		{
			object[] results = this.Invoke("getPriceList", new object[] {profileCode});
			return ((System.Data.DataSet)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/getSkirtingPrices", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public System.Data.DataSet getSkirtingPrices(string productCodes)
		{
			// productCodes is a single string element, so any list of codes has to be joined into
			// that one value by the caller.
			object[] results = this.Invoke("getSkirtingPrices", new object[] {productCodes});
			return ((System.Data.DataSet)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/UploadJpeg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public bool UploadJpeg(byte[] image, string guid)
		{
			// The byte array is encoded as base64 text in the request, so it grows by about a
			// third. For example, a 300,000-byte image is sent as 400,000 characters.
			object[] results = this.Invoke("UploadJpeg", new object[] {image, guid});
			return ((bool)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/UploadTsd", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public bool UploadTsd(string design, string guid)
		{
			// The design is sent as a plain string, while UploadJpeg sends bytes. Both pair the
			// content with a guid string, as AddKitToBasket also does.
			object[] results = this.Invoke("UploadTsd", new object[] {design, guid});
			return ((bool)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/CheckSparesKitTSCLIK", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int CheckSparesKitTSCLIK(int orderId)
		{
			object[] results = this.Invoke("CheckSparesKitTSCLIK", new object[] {orderId});
			return ((int)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/UpdateRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int UpdateRecord(int orderId, string kitName, int custId, string email)
		{
			object[] results = this.Invoke("UpdateRecord", new object[] {orderId, kitName, custId, email});
			return ((int)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/setCustomersHierarchy", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int setCustomersHierarchy(int custId)
		{
			object[] results = this.Invoke("setCustomersHierarchy", new object[] {custId});
			return ((int)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/getPDFactor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public double getPDFactor(double flowRate)
		{
			// The double goes out and comes back as XML text converted by the serializer. This
			// class does no arithmetic on it.
			object[] results = this.Invoke("getPDFactor", new object[] {flowRate});
			return ((double)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/getPressureDrop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public double getPressureDrop(double factor, int basketId, int kitId)
		{
			// The argument order is factor, basketId, kitId. The two ints can be swapped at a call
			// site without a compile error.
			object[] results = this.Invoke("getPressureDrop", new object[] {factor, basketId, kitId});
			return ((double)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/getTemplateNames", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public System.Data.DataSet getTemplateNames(int custId)
		{
			// All three template calls are keyed on custId. getTemplateValues also needs the
			// template name, passed as a string before the id.
			object[] results = this.Invoke("getTemplateNames", new object[] {custId});
			return ((System.Data.DataSet)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/getTemplateValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public System.Data.DataSet getTemplateValues(string templateName, int custId)
		{
			object[] results = this.Invoke("getTemplateValues", new object[] {templateName, custId});
			return ((System.Data.DataSet)(results[0]));
		}

		[SoapDocumentMethod("http://tempuri.org/getTemplateId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public int getTemplateId(int custId)
		{
			// Returns a single int for the customer, unlike getTemplateNames, which returns a
			// DataSet for the same id.
			object[] results = this.Invoke("getTemplateId", new object[] {custId});
			return ((int)(results[0]));
		}
	}
}

/*
 * Runs a registration form that collects product, farm, contact and address details, validates
 * them, sends them as XML to a registration server and finishes the process with an emailed
 * activation code. Button handlers check internet access on a worker thread, then build XML and
 * post it through ApiRequestAsync. The server's reply is written to RegistrationResponse from that
 * worker thread, and the setter's PropertyChanged event routes it into ProcessRegistrationResult
 * on the UI thread. Form contents and the _regState step are copied to AppGlobal in OnPause and
 * read back in OnResume, so a paused activity can resume a pending result or a code prompt.
 */
using System;
using System.ComponentModel;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using FeedTracker.Extensions;

namespace FeedTracker {
  /// <summary>
  /// NoHistory keeps this activity out of the back stack, so everything needed to continue must
  /// survive through the AppGlobal copy made in OnPause.
  /// </summary>
  [Activity(Label = "Registration", NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait)]
  public class RegistrationActivity : BaseInputFormActivity {
    /// <summary>
    /// Index 0 is a placeholder prompt that the selection handler treats as no product; the "Other"
    /// entry opens a free-text field instead of copying its own name.
    /// </summary>
    private readonly string[] _supportedProducts = {
      "Select product you are registering...", "EZ2810", "EZ3410", "Other"
    };

    /// <summary>
    /// Index 0 is a placeholder that maps to an empty country. The spinner position, not the name,
    /// is saved as SelectedCountryId, so inserting or reordering entries changes which country a
    /// saved position restores.
    /// </summary>
    private readonly string[] _countries = {
      "Select country...", "United States", "Afghanistan", "Albania", "Algeria", "Argentina", "Australia",
      "Austria", "Bahamas, The", "Bangladesh", "Belgium", "Belize", "Bolivia", "Brazil", "Bulgaria", "Canada", "Chile",
      "China", "Colombia", "Costa Rica", "Cuba", "Czech Republic", "Denmark", "Dominican Republic", "Ecuador", "Egypt",
      "El Salvador", "Ethiopia", "Fiji", "Finland", "France", "Georgia", "Germany", "Greece", "Grenada", "Guatemala",
      "Guinea", "Haiti", "Honduras", "Hong Kong", "Hungary", "Iceland", "India", "Indonesia", "Iran", "Iraq", "Ireland",
      "Israel", "Italy", "Jamaica", "Japan", "Jordan", "Kazakhstan", "Kenya", "Korea, North", "Korea, South", "Kuwait",
      "Laos", "Lebanon", "Libya", "Lithuania", "Luxembourg", "Macedonia", "Madagascar",
      "Malaysia", "Mali", "Marshall Islands", "Mexico", "Mongolia", "Morocco", "Nepal", "Netherlands", "New Zealand",
      "Nicaragua", "Niger", "Nigeria", "North Korea", "Norway", "Pakistan", "Panama", "Papua New Guinea",
      "Paragua", "Peru", "Philippines", "Poland", "Portugal", "Qatar", "Romania", "Russia", "Rwanda",
      "San Marino", "Saudi Arabia", "Serbia", "Singapore", "Slovakia", "South Africa", "South Korea", "Spain",
      "Sri Lanka", "Sudan", "Sweden", "Switzerland", "Syria", "Taiwan", "Tanzania", "Thailand",
      "Tunisia", "Turkey", "Uganda", "Ukraine", "United Arab Emirates", "United Kingdom", "Uraguay", "Venezuela",
      "Vietnam", "Yemen", "Zambia", "Zimbabwe"
    };

    /// <summary>
    /// Matched against spinner text to reveal the free-text product field, and also used as an XML
    /// element name in MakeXml.
    /// </summary>
    private const string strOther = "Other";
    private const string strRequired = "Required field";

    private View _progressOverlay;
    private Spinner _spIndicatorModel;
    private Android.Support.Design.Widget.TextInputLayout _tilEmail;
    private EditText _etEmail;
    private Android.Support.Design.Widget.TextInputLayout _tilProduct;
    private EditText _etProduct;
    private Android.Support.Design.Widget.TextInputLayout _tilFarmName;
    private EditText _etFarmName;
    private Android.Support.Design.Widget.TextInputLayout _tilFullName;
    private EditText _etFullName;
    private Android.Support.Design.Widget.TextInputLayout _tilAddress;
    private EditText _etAddress;
    private EditText _etAddress2;
    private Android.Support.Design.Widget.TextInputLayout _tilCityTown;
    private EditText _etCityTown;
    private Android.Support.Design.Widget.TextInputLayout _tilStateOrProvince;
    private EditText _etStateOrProvince;
    private Android.Support.Design.Widget.TextInputLayout _tilZipOrPostalCode;
    private EditText _etZipOrPostalCode;
    private Spinner _spCountry;
    private EditText _etCountry;
    private Android.Support.Design.Widget.TextInputLayout _tilPhone;
    private EditText _etPhone;
    private Button _btnRegister;
    private Button _btnAlreadyRegistered;
    /// <summary>
    /// Activation code and GUID cut from a "Created"/"Updated" response; HandleOkDelegate compares
    /// user input against _code locally and stores _guid on success.
    /// </summary>
    private string _code = string.Empty;
    private string _guid = string.Empty;
    /// <summary>
    /// Address shown in result messages and stored as the user email; set from the form on submit
    /// or from the prompt on verify.
    /// </summary>
    private string _email = string.Empty;

    /// <summary>
    /// Written by the worker thread in ApiRequestAsync and read on the UI thread, hence volatile.
    /// </summary>
    private volatile string _registrationResponse = null;

    /// <summary>
    /// Step of the registration flow that OnResume uses to decide whether to reprocess a response
    /// or re-open the code prompt.
    /// </summary>
    private RegState _regState;

    public string RegistrationResponse {
      get { return _registrationResponse; }
      // Any assignment, including a repeat of the same text, marks the state Submitted and raises
      // PropertyChanged, which immediately triggers ProcessRegistrationResult. LoadData writes the
      // backing field directly to avoid that.
      set {
        _registrationResponse = value;
        _regState = RegState.Submitted;
        OnPropertyChanged("RegistrationResponse");
      }
    }

    /// <summary>
    /// OnCreate
    /// </summary>
    protected override void OnCreate(Bundle savedInstanceState) {
      base.OnCreate(savedInstanceState);

      // The inherited save menu is hidden because Save does nothing here; submission goes through
      // the Register button.
      ShowSaveMenu = false;

      SetContentView(Resource.Layout.RegistrationLayout);

      _progressOverlay = FindViewById<FrameLayout>(Resource.Id.registration_llProgress);
      _tilProduct = FindViewById<Android.Support.Design.Widget.TextInputLayout>(Resource.Id.registration_tilOtherIndicator);
      _etProduct = FindViewById<EditText>(Resource.Id.registration_etOtherIndicator);

      _tilFarmName = FindViewById<Android.Support.Design.Widget.TextInputLayout>(Resource.Id.registration_tilFarmName);
      _etFarmName = FindViewById<EditText>(Resource.Id.registration_etFarmName);
      _tilFullName = FindViewById<Android.Support.Design.Widget.TextInputLayout>(Resource.Id.registration_tilFullName);
      _etFullName = FindViewById<EditText>(Resource.Id.registration_etFullName);
      _tilEmail = FindViewById<Android.Support.Design.Widget.TextInputLayout>(Resource.Id.registration_tilEmail);
      _etEmail = FindViewById<EditText>(Resource.Id.registration_etEmail);
      _tilAddress = FindViewById<Android.Support.Design.Widget.TextInputLayout>(Resource.Id.registration_tilAddress);
      _etAddress = FindViewById<EditText>(Resource.Id.registration_etAddress);
      _etAddress2 = FindViewById<EditText>(Resource.Id.registration_etAddress2);
      _tilCityTown = FindViewById<Android.Support.Design.Widget.TextInputLayout>(Resource.Id.registration_tilCityTown);
      _etCityTown = FindViewById<EditText>(Resource.Id.registration_etCityTown);
      _tilStateOrProvince = FindViewById<Android.Support.Design.Widget.TextInputLayout>(Resource.Id.registration_tilState);
      _etStateOrProvince = FindViewById<EditText>(Resource.Id.registration_etState);
      _tilZipOrPostalCode = FindViewById<Android.Support.Design.Widget.TextInputLayout>(Resource.Id.registration_tilZip);
      _etZipOrPostalCode = FindViewById<EditText>(Resource.Id.registration_etZip);
      _etCountry = FindViewById<EditText>(Resource.Id.registration_etCountry);
      _tilPhone = FindViewById<Android.Support.Design.Widget.TextInputLayout>(Resource.Id.registration_tilPhone);
      _etPhone = FindViewById<EditText>(Resource.Id.registration_etPhone);
      _btnRegister = FindViewById<Button>(Resource.Id.registration_btnRegister);
      _btnAlreadyRegistered = FindViewById<Button>(Resource.Id.registration_btnAlreadyRegistered);

      _spIndicatorModel = FindViewById<Spinner>(Resource.Id.registration_spIndicatorModel);
      _spIndicatorModel.ItemSelected += _spIndicatorModel_ItemSelected;

      _spCountry = FindViewById<Spinner>(Resource.Id.registration_spCountry);
      _spCountry.ItemSelected += _spCountry_ItemSelected;

      // Pressing Next in the email field jumps to the product spinner and opens its drop-down,
      // since a spinner cannot receive typed focus the way a text field does.
      _etEmail.EditorAction += (sender, e) => {
        var editText = sender as EditText;

        if (e.ActionId == ImeAction.Next) {
          this.HideKeyboard();
          editText.ClearFocus();
          _spIndicatorModel.RequestFocus();
          _spIndicatorModel.PerformClick();
          e.Handled = true;
        }
      };

      // Same hand-off as the email field: Next in the zip field opens the country spinner.
      _etZipOrPostalCode.EditorAction += (sender, e) =>  {
        var editText = sender as EditText;

        if (e.ActionId == ImeAction.Next) {
          this.HideKeyboard();
          editText.ClearFocus();
          _spCountry.RequestFocus();
          _spCountry.PerformClick();
          e.Handled = true;
        }
      };

      // Hooked before any request can be sent so that the first response assignment is processed.
      PropertyChanged += RegistrationActivity_PropertyChanged;

      // Register button
      _btnRegister.SetOnClickListener(new GenericOnClickListener {
        HandleOnClick = async () => {
          // Validation runs first so empty fields are marked with errors before any network check
          // is attempted.
          if (IsValid()) {
            // InternetAccess is run on the thread pool; the click handler awaits it so the UI
            // thread stays responsive during the check.
            if (await System.Threading.Tasks.Task.Run(() => InternetAccess())) {
              if (CurrentFocus != null) {
                _imm.HideSoftInputFromWindow(CurrentFocus.WindowToken, HideSoftInputFlags.None);
              }
              // The overlay stays visible until ProcessRegistrationResult hides it in its finally
              // block.
              _progressOverlay.AnimateView(Android.Views.ViewStates.Visible, 0.4f, 2);
              // DoSubmit does not wait for the reply; the outcome arrives later through the
              // RegistrationResponse setter.
              DoSubmit();
            }
          } else {
            Toast.MakeText(this, "Required fields are empty.", ToastLength.Short).Show();
          }
        }
      });

      // Already registered button
      _btnAlreadyRegistered.SetOnClickListener(new GenericOnClickListener {
        HandleOnClick = async () => {
          if (CurrentFocus != null) {
            _imm.HideSoftInputFromWindow(CurrentFocus.WindowToken, HideSoftInputFlags.None);
          }
          if (await System.Threading.Tasks.Task.Run(() => InternetAccess())) {
            // Only after internet is confirmed is the email prompt shown; a failed check leaves
            // the screen unchanged apart from the toasts.
            DoEmailVerify();
          }
        }
      });

      _etPhone.SetKeyboardDoneActionToButton(_btnRegister);

      // Adapters are attached last, after the ItemSelected handlers are subscribed.
      InitSpinners();
    }

    /// <summary>
    /// Called from a thread-pool task, so each toast is marshalled with RunOnUiThread. Returns
    /// false after showing a "No internet connection" toast when IsInternetConnected reports no
    /// connection.
    /// </summary>
    private async System.Threading.Tasks.Task<bool> InternetAccess() {
      RunOnUiThread(() => Toast.MakeText(this, "Checking internet access...", ToastLength.Short).Show());
      if (await IsInternetConnected(this) == false) {
        Log.Instance.Info("SettingsActivity.BtnRestore: No internet detected");
        RunOnUiThread(() => Toast.MakeText(this, "No internet connection", ToastLength.Short).Show());
        return false;
      }

      return true;
    }

    private void _btnPrivacy_Click(object sender, System.EventArgs e) {
      Intent intent = new Intent(Intent.ActionView,
        Android.Net.Uri.Parse("https://privacy.example/store/privacy_policy.php"));
      StartActivity(intent);
    }

    protected override void OnResume() {
      base.OnResume();

      // State is read back from AppGlobal on every resume, overwriting the widgets with what
      // OnPause last saved.
      LoadData();

      switch (_regState) {
        case RegState.Submitted:
          // A response already stored with state Submitted is processed again, so its message or
          // prompt is shown again on return.
          ProcessRegistrationResult();
          break;

        case RegState.EnterCode:
          // The user was waiting to type the emailed code; the prompt is reopened with the saved
          // _code and _guid.
          GetCodeFromUser();
          break;
      }
    }

    protected override void OnPause() {
      base.OnPause();

      this.HideKeyboard();
      // Saving on pause pairs with LoadData in OnResume; without it the form and flow step would
      // be lost when the activity is left.
      SaveData();
    }

    protected override void OnDestroy() {
      base.OnDestroy();
    }

    private void LoadData() {
      // Spinner positions are restored as indexes, so they only match if the arrays above keep
      // their order.
      var data = AppGlobal.RegData;

      _spIndicatorModel.SetSelection(data.SelectedProductId);
      _etProduct.Text = data.Product;
      _etEmail.Text = data.Email;
      _etProduct.Text = data.Product;
      _etFarmName.Text = data.FarmName;
      _etFullName.Text = data.FullName;
      _etAddress.Text = data.Address;
      _etAddress2.Text = data.Address2;
      _etCityTown.Text = data.CityTown;
      _etStateOrProvince.Text = data.StateOrProvince;
      _etZipOrPostalCode.Text = data.ZipOrPostalCode;
      _spCountry.SetSelection(data.SelectedCountryId);
      _etCountry.Text = data.Country;
      _etPhone.Text = data.Phone;

      _email = data.Email;
      _code = data.Code;
      _guid = data.Guid;
      // Assigned to the field, not the property, so restoring does not raise PropertyChanged or
      // change _regState.
      _registrationResponse = data.RegistrationResponse;

      _regState = AppGlobal.RegistrationState;
    }

    private void SaveData() {
      // A fresh RegistrationData object replaces the global one, holding both widget text and flow
      // values such as _code and _guid.
      var data = new RegistrationData {
        Email = _etEmail.Text,
        SelectedProductId = _spIndicatorModel.SelectedItemPosition,
        Product = _etProduct.Text,
        FarmName = _etFarmName.Text,
        FullName = _etFullName.Text,
        Address = _etAddress.Text,
        Address2 = _etAddress2.Text,
        CityTown = _etCityTown.Text,
        StateOrProvince = _etStateOrProvince.Text,
        ZipOrPostalCode = _etZipOrPostalCode.Text,
        SelectedCountryId = _spCountry.SelectedItemPosition,
        Country = _etCountry.Text,
        Phone = _etPhone.Text,
        Code = _code,
        Guid = _guid,
        RegistrationResponse = _registrationResponse
      };

      AppGlobal.RegData = data;
      AppGlobal.RegistrationState = _regState;
    }

    private void RegistrationActivity_PropertyChanged(object sender, PropertyChangedEventArgs e) {
      // Only the RegistrationResponse property is acted on; other property names are ignored.
      if (e.PropertyName == "RegistrationResponse") {
        ProcessRegistrationResult();
      }
    }

    /// <summary>
    /// Handle _spIndicatorModel item selected
    /// </summary>
    private void _spIndicatorModel_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e) {
      Log.Instance.Trace($"RegistrationActivity._spIndicatorModel_ItemSelected: [{_supportedProducts[e.Position]}]");
      // The placeholder clears the product so IsValid sees it as missing.
      if (e.Position == 0) {
        _etProduct.Text = string.Empty;
        _tilProduct.Visibility = ViewStates.Gone;
      } else if (_supportedProducts[e.Position] == strOther) {
        _tilProduct.Visibility = ViewStates.Visible;
        _etProduct.RequestFocus();
      } else {
        _tilProduct.Visibility = ViewStates.Gone;
        // A listed product is copied into the hidden text field, then focus moves to the address.
        _etProduct.Text = _supportedProducts[e.Position];
        if (!string.IsNullOrWhiteSpace(_etProduct.Text)) {
          _etAddress.RequestFocus();
        }
      }
    }

    private void _spCountry_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e) {
      // Position 0 yields an empty country, which IsValid treats as unfilled; any other position
      // copies the country name.
      _etCountry.Text = e.Position == 0 ? string.Empty : _countries[e.Position];
      if (!string.IsNullOrWhiteSpace(_etCountry.Text)) {
        _etPhone.RequestFocus();
      }
    }

    private void DoEmailVerify() {
      // The entered email is passed to VerifyAddress once the user confirms the prompt.
      UserPrompt("Email address", InputTypes.TextVariationEmailAddress, 0, "Enter previously registered email", "OK",
        "CANCEL", VerifyAddress);
    }

    private void VerifyAddress(string email) {
      _email = email;
      // Only the email element is filled; every other element is sent empty.
      var xml = MakeXml(_email);

      _progressOverlay.AnimateView(ViewStates.Visible, 0.4f, 2);
      ApiRequestAsync(xml);
    }

    private System.Threading.Tasks.Task ApiRequestAsync(string xml) {
      // The blocking request runs on the thread pool, and its result is pushed through the
      // property setter rather than returned to the caller.
      return System.Threading.Tasks.Task.Run(() => {
        var data = new string[] { };
        RegistrationResponse = AppGlobal.apiRequest("", "http://registration.example/Record_New_User_Mobile.aspx", xml, out data, true);
      });
    }

    private void ProcessRegistrationResult() {
      // Called from the worker thread via PropertyChanged as well as from OnResume, so all UI work
      // is posted to the UI thread.
      RunOnUiThread(() => {
        try {
          // This exact one-character reply matches an empty branch: nothing is shown except the
          // overlay being hidden in finally.
          if (RegistrationResponse == Convert.ToString((char)6)) {
          } else if (RegistrationResponse.Contains("Not_Registered")) {
            Toast.MakeText(this, $"{_email} is not a registered address.", ToastLength.Long).Show();
          } else if (RegistrationResponse.Contains("Registered")) {
            AppGlobal.UserEmail = _email;
            // The GUID is taken from character 10 to the end of the reply.
            AppGlobal.GblGuid = RegistrationResponse.Substring(10);
            AppGlobal.Registered = true;
            string msg =
              "Thank you for registering! App functionality is now available.";
            MessageBox("Success", msg, (sender, e) =>
              StartActivity(new Intent(Application.Context, typeof(MainActivity)))
              , "OK"
            );
          } else if (RegistrationResponse == "Password Failed") {
            _regState = RegState.NotSubmitted;
            string msg = "Password did not match. Sync Failed.";
            Log.Instance.Debug($"RegistrationActivity.DoSubmit: {msg}");
            Toast.MakeText(this, msg, ToastLength.Long).Show();
          } else if (RegistrationResponse == "EMail Not Found") {
            _regState = RegState.NotSubmitted;
            string msg = "Email not found. Sync Failed.";
            Log.Instance.Debug($"RegistrationActivity.DoSubmit: {msg}");
            Toast.MakeText(this, msg, ToastLength.Long).Show();
          } else if (RegistrationResponse.Contains("Updated") || RegistrationResponse.Contains("Created")) {
            int length = RegistrationResponse.Length;
            if (length != 49) {
              // Any other length is thrown and ends up in the catch block, which resets the state
              // and shows this message.
              throw new Exception($"Invalid response length returned: length is {length}");
            }
            _code = RegistrationResponse.Substring(RegistrationResponse.Length - 6);
            _guid = RegistrationResponse.Substring(7, 36);
            // Set before the dialog so that a pause while it is open still reopens the code prompt
            // on resume.
            _regState = RegState.EnterCode;
            string msg =
              $"An activation code has been sent to {_email}. Please check your email and enter the code into the following form.";
            MessageBox("Activation Code Sent", msg, (sender, e) =>
                GetCodeFromUser()
              , "OK"
            );
          } else {
            // Unrecognised replies become the exception message, so the server's own text is shown
            // to the user in the toast.
            throw new Exception(RegistrationResponse);
          }
        } catch (Exception exception) {
          // Any failure returns the flow to NotSubmitted so OnResume will not replay this
          // response.
          _regState = RegState.NotSubmitted;
          Log.Instance.Debug(exception, "RegistrationActivity.DoSubmit: Exception occured.");
          Toast.MakeText(this, exception.Message, ToastLength.Short).Show();
        } finally {
          _progressOverlay.AnimateView(ViewStates.Gone, 0.0f, 2);
        }
      });
    }

    private void DoSubmit() {
      _email = _etEmail.Text;
      // Each submission uses a newly generated GUID; the password and other-product elements are
      // sent empty.
      var xml = MakeXml(_email, System.Guid.NewGuid().ToString(), "", _etProduct.Text, "", _etFarmName.Text,
        _etFullName.Text, _etAddress.Text, _etAddress2.Text, _etCityTown.Text, _etStateOrProvince.Text, _etZipOrPostalCode.Text,
        _etCountry.Text, _etPhone.Text);
      ApiRequestAsync(xml);
    }

    private void GetCodeFromUser() {
      // The 6 matches the length of the code cut from the end of a "Created"/"Updated" reply.
      UserPrompt("Enter code from email", InputTypes.ClassNumber, 6, "Code from email", "OK",
        "CANCEL", HandleOkDelegate);
    }

    private void HandleOkDelegate(string value) {
      RunOnUiThread(() => {
        // The code is checked on the device against the value from the server reply; no request is
        // made here.
        if (value == _code) {
          AppGlobal.UserEmail = _email;
          AppGlobal.GblGuid = _guid;
          AppGlobal.Registered = true;

          string msg =
            "Thank you for registering! App functionality is now available.";
          MessageBox("Success", msg, (sender, e) =>
            StartActivity(new Intent(Application.Context, typeof(MainActivity)))
            , "OK"
          );
        } else {
          string msg = $"{value} is not a valid code.";
          // A wrong code shows a dialog whose OK button reopens the prompt, so the user can retry
          // as often as needed.
          MessageBox("Invalid Code", msg, (sender, e) =>
              GetCodeFromUser()
            , "OK"
          );
        }
      });
    }

    protected override void PopulateForm() {
    }

    protected override void Save() {
    }

    protected override bool IsValid() {
      // Starts false and only becomes true when a product is present; every later check can only
      // keep or clear it, so an empty product always fails validation.
      bool rslt = false;

      if (string.IsNullOrWhiteSpace(_etProduct.Text)) {
        // With the free-text field visible the error goes on its layout; otherwise it is shown on
        // the spinner's selected text view.
        if (_tilProduct.Visibility == ViewStates.Visible) {
          _tilProduct.Error = strRequired;
        }
        else {
          var spSelectedView = _spIndicatorModel.SelectedView;
          if (spSelectedView != null) {
            (spSelectedView as TextView).Error = strRequired;
          }
        }
      } else {
        rslt = true;
      }

      if (string.IsNullOrWhiteSpace(_etFarmName.Text)) {
        _tilFarmName.Error = strRequired;
        rslt = false;
      } else {
        rslt = rslt && true;
      }

      try {
        // The MailAddress constructor throws on malformed text, which lands in the catch block
        // below.
        System.Net.Mail.MailAddress address = new System.Net.Mail.MailAddress(_etEmail.Text);
        // Comparing the parsed address to the raw text rejects forms like a display name with an
        // address in angle brackets, where Address holds only the bare part.
        rslt = rslt && address.Address == _etEmail.Text;
      } catch {
        string msg = "Invalid email address";
        Log.Instance.Trace(msg);
        _tilEmail.Error = msg;
        rslt = false;
      }

      if (string.IsNullOrWhiteSpace(_etFullName.Text)) {
        _tilFullName.Error = strRequired;
        rslt = false;
      } else {
        rslt = rslt && true;
      }

      if (string.IsNullOrWhiteSpace(_etAddress.Text)) {
        _tilAddress.Error = strRequired;
        rslt = false;
      } else {
        rslt = rslt && true;
      }

      if (string.IsNullOrWhiteSpace(_etCityTown.Text)) {
        _tilCityTown.Error = strRequired;
        rslt = false;
      } else {
        rslt = rslt && true;
      }

      if (string.IsNullOrWhiteSpace(_etStateOrProvince.Text)) {
        _tilStateOrProvince.Error = strRequired;
        rslt = false;
      } else {
        rslt = rslt && true;
      }

      if (string.IsNullOrWhiteSpace(_etZipOrPostalCode.Text)) {
        _tilZipOrPostalCode.Error = strRequired;
        rslt = false;
      } else {
        rslt = rslt && true;
      }

      // An empty country means the placeholder is selected, so the error is set on the spinner's
      // selected view.
      if (string.IsNullOrWhiteSpace(_etCountry.Text)) {
        var spSelectedView = _spCountry.SelectedView;
        if (spSelectedView != null) {
          (spSelectedView as TextView).Error = strRequired;
          rslt = false;
        }
      } else {
        rslt = rslt && true;
      }

      if (string.IsNullOrWhiteSpace(_etPhone.Text)) {
        _tilPhone.Error = strRequired;
        rslt = false;
      } else {
        rslt = rslt && true;
      }

      // All checks run even after a failure, so every empty field gets its error marker in a
      // single pass.
      return rslt;
    }

    public override void Finish() {
      // After finishing, the task is sent to the background and the app's own process is killed,
      // so closing this screen ends the whole app.
      base.Finish();
      MoveTaskToBack(true);
      Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
    }

    private void InitSpinners() {
      // Both spinners use the same layout for the closed view and the drop-down rows.
      var adpSupportedProducts = new ArrayAdapter<string>(this, Resource.Layout.SpinnerLayout, _supportedProducts);
      adpSupportedProducts.SetDropDownViewResource(Resource.Layout.SpinnerLayout);
      _spIndicatorModel.Adapter = adpSupportedProducts;

      var adpCountries = new ArrayAdapter<string>(this, Resource.Layout.SpinnerLayout, _countries);
      adpCountries.SetDropDownViewResource(Resource.Layout.SpinnerLayout);
      _spCountry.Adapter = adpCountries;
    }

    /// <summary>
    /// Make xml to register with the server
    /// </summary>
    private string MakeXml(string email, string guid = "", string password = "", string product = "", string other = "", string farm = "", string contactName = "",
                string address1 = "", string address2 = "", string city = "", string state = "", string zip = "", string country = "",
                string phone = "") {

      // The declaration is added first so InnerXml starts with it, followed by the single GTOnline
      // root.
      System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
      doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", "no"));

      System.Xml.XmlElement root = doc.CreateElement("GTOnline");
      System.Xml.XmlElement elGuid = doc.CreateElement("GUID");
      System.Xml.XmlElement elPassword = doc.CreateElement("PW");
      System.Xml.XmlElement elProduct = doc.CreateElement("IndType");
      // The element is named from strOther, so it is written as "Other".
      System.Xml.XmlElement elOther = doc.CreateElement(strOther);
      System.Xml.XmlElement elEmail = doc.CreateElement("EMail");
      System.Xml.XmlElement elFarm = doc.CreateElement("Farm");
      System.Xml.XmlElement elContactName = doc.CreateElement("Contact");
      System.Xml.XmlElement elAddress1 = doc.CreateElement("Addr");
      System.Xml.XmlElement elAddress2 = doc.CreateElement("Addr2");
      System.Xml.XmlElement elCity = doc.CreateElement("City");
      System.Xml.XmlElement elState = doc.CreateElement("State");
      System.Xml.XmlElement elZip = doc.CreateElement("Zip");
      System.Xml.XmlElement elCountry = doc.CreateElement("Country");
      System.Xml.XmlElement elPhone = doc.CreateElement("Telephone");
      System.Xml.XmlElement elMobile = doc.CreateElement("Mobile");

      elGuid.InnerText = guid;
      elPassword.InnerText = password;
      elProduct.InnerText = product;
      elOther.InnerText = other;
      elEmail.InnerText = email;
      elFarm.InnerText = farm;
      elContactName.InnerText = contactName;
      elAddress1.InnerText = address1;
      elAddress2.InnerText = address2;
      elCity.InnerText = city;
      elState.InnerText = state;
      elZip.InnerText = zip;
      elCountry.InnerText = country;
      elPhone.InnerText = phone;
      // The phone number is sent twice, as both Telephone and Mobile.
      elMobile.InnerText = phone;

      // Children are appended in a fixed order, so the XML always lists these elements in this
      // sequence regardless of which are empty.
      root.AppendChild(elGuid);
      root.AppendChild(elPassword);
      root.AppendChild(elProduct);
      root.AppendChild(elOther);
      root.AppendChild(elEmail);
      root.AppendChild(elFarm);
      root.AppendChild(elContactName);
      root.AppendChild(elAddress1);
      root.AppendChild(elAddress2);
      root.AppendChild(elCity);
      root.AppendChild(elState);
      root.AppendChild(elZip);
      root.AppendChild(elCountry);
      root.AppendChild(elPhone);
      root.AppendChild(elMobile);

      doc.AppendChild(root);

      // InnerXml returns the whole document as one string, with InnerText values escaped for XML.
      return doc.InnerXml;
    }
  }
}

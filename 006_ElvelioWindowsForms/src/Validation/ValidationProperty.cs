/*
 * Holds the settings of one control's validation and runs them against a text in DoValidating. The
 * settings are the data type, four switchable checks (required, compare, range, regular
 * expression), their operands and their message templates. Designer-facing setters raise
 * ValidationPropertyChanged through RaisePropertyChanged, and the operand setters reject text that
 * does not convert to the current ValidationType. DoValidating stops at the first failing check
 * and passes the formatted message to SetError, which records IsValid and ErrorMessage, raises
 * ValidationError and forwards the message to the optional ErrorProvider. It then returns true so
 * the caller can cancel. ValidationPropertyConverter turns an instance back into a call to the
 * long constructor for designer code.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.ComponentModel.Design.Serialization;
using Elvelio.Windows.Forms.Validation.Properties;

namespace Elvelio.Windows.Forms.Validation
{
    /// <summary>
    /// 検証に関する情報を保持するクラス
    /// </summary>
    [TypeConverter(typeof(ValidationPropertyConverter)),
    Serializable()]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class ValidationProperty
    {
        #region メンバー

        /// <summary>
        /// エラーを格納します。
        /// </summary>
        private bool _isValid;
        /// <summary>
        /// エラーメッセージを格納します。
        /// </summary>
        private string _errorMessage;
        /// <summary>
        /// 項目名を格納します。
        /// </summary>
        private string _itemName;
        /// <summary>
        /// エラープロバイダーコントロール
        /// </summary>
        private ErrorProvider _errorprovider;

        /// <summary>
        /// 入力必須検証の有効・無効を格納します。　trueで有効、falseで無効
        /// </summary>
        private bool _enableRequiredFieldValidator;
        /// <summary>
        /// 入力必須検証のエラーメッセージを格納します。
        /// </summary>
        private string _requiredFieldErrorMessage;

        /// <summary>
        /// コントロールに入力する値の型を格納します。
        /// </summary>
        private ValidationData.ValidationDataType _validationType;
        /// <summary>
        /// 入力する値の型不一致検証のエラーメッセージを格納します。
        /// </summary>
        private string _typeMismatchErrorMessage;

        /// <summary>
        /// 一致検証の有効・無効を格納します。　trueで有効、falseで無効
        /// </summary>
        private bool _enableCompareValidator;
        /// <summary>
        /// 一致検証を行うコントロールを格納します。
        /// </summary>
        private Control _controlToCompare;
        /// <summary>
        /// 一致検証を行うコントロールの表示項目名を格納します。
        /// </summary>
        private string _compareControlItemName;
        /// <summary>
        /// 一致検証内容を格納します。
        /// </summary>
        private string _valueToCompare;
        /// <summary>
        /// 一致検証のエラーメッセージを格納します。
        /// </summary>
        private string _compareErrorMessage;


        /// <summary>
        /// 範囲検証の有効・無効を格納します。　trueで有効、falseで無効
        /// </summary>
        private bool _enableRangeValidator;
        /// <summary>
        /// 範囲最小値検証を行うコントロールを格納します。
        /// </summary>
        private Control _controlToMinimum;
        /// <summary>
        /// 範囲最小値検証を行うコントロールの表示項目名を格納します。
        /// </summary>
        private string _minimumControlItemName;
        /// <summary>
        /// 範囲最大値検証を行うコントロールを格納します。
        /// </summary>
        private Control _controlToMaximum;
        /// <summary>
        /// 範囲最大値検証を行うコントロールの表示項目名を格納します。
        /// </summary>
        private string _maximumControlItemName;
        /// <summary>
        /// 範囲最小値を格納します。
        /// </summary>
        private string _minimumValue;
        /// <summary>
        /// 範囲最大値を格納します。
        /// </summary>
        private string _maximumValue;
        /// <summary>
        /// 範囲検証のエラーメッセージを格納します。
        /// </summary>
        private string _rangeErrorMessage;

        /// <summary>
        /// 正規表現検証の有効・無効を格納します。　trueで有効、falseで無効
        /// </summary>
        private bool _enableRegularExpressionValidator;
        /// <summary>
        /// 正規表現検証内容を格納します。
        /// </summary>
        private string _validationExpression;
        /// <summary>
        /// 正規表現検証のエラーメッセージを格納します。
        /// </summary>
        private string _regularExpressionErrorMessage;

        /// <summary>
        /// 検証エラーを検出したときに発生します。
        /// </summary>
        private event EventHandler ValidationErrorEvent;
        /// <summary>
        /// ValidationPropertyオブジェクトのパラメータが変更されたときに発生します。
        /// </summary>
        private event PropertyChangedEventHandler ValidationPropertyChangedEvent;
        #endregion

        #region Constructor

        /// <summary>
        /// ValidationPropertyの新しいインスタンスを作成します。
        /// </summary>
        public ValidationProperty()
        {
            // IsValid reports false until the first DoValidating or SetError call.
            _isValid = false;
            _errorMessage = "";
            // Integer is the starting type, so the operand setters reject non-integer text until
            // ValidationType is changed.
            _validationType = ValidationData.ValidationDataType.Integer;
            _enableRequiredFieldValidator = false;
            _enableCompareValidator = false;
            _enableRangeValidator = false;
            _enableRegularExpressionValidator = false;
            // Names and operands start as empty strings rather than null; empty operands make
            // DoValidating skip the compare, range and regular expression checks.
            _itemName = "";
            _compareControlItemName = "";
            _minimumControlItemName = "";
            _maximumControlItemName = "";
            _valueToCompare = "";
            _minimumValue = "";
            _maximumValue = "";
            _validationExpression = "";
            // Message templates come from the localized resources, looked up with
            // Resources.Culture, or the current UI culture when that is null.
            _requiredFieldErrorMessage = Resources.RequiredFieldErrorMessage;
            _typeMismatchErrorMessage = Resources.TypeMismatchErrorMessage;
            _compareErrorMessage = Resources.CompareErrorMessage;
            _rangeErrorMessage = Resources.RangeErrorMessage;
            _regularExpressionErrorMessage = Resources.RegularExpressionErrorMessage;
            // With no comparison controls, DoValidating falls back to the fixed operands; with no
            // ErrorProvider, nothing is displayed.
            _controlToCompare = null;
            _controlToMinimum = null;
            _controlToMaximum = null;
            _errorprovider = null;
        }

        /// <summary>
        /// ValidationPropertyの新しいインスタンスを作成します。
        /// （ジェネレーターコード識別用）
        /// </summary>
        public ValidationProperty(ValidationData.ValidationDataType validationType, 
            bool enableRequiredFieldValidator, 
            bool enableCompareValidator,
            bool enableRangeValidator, 
            bool enableRegularExpressionValidator, 
            string itemName,
            string compareControlItemName,
            string minimumControlItemName,
            string maximumControlItemName,
            string valueToCompare,
            string minimumValue,
            string maximumValue,
            string validationExpression,
            string requiredFieldErrorMessage,
            string typeMissmatchErrorMessage,
            string compareErrorMessage,
            string rangeErrorMessage,
            string regularExpressionErrorMessage,
            Control controlToCompare,
            Control controlToMinimum,
            Control controlToMaximum,
            ErrorProvider errorprovider)
        {
            // This constructor assigns fields directly, so no ValidationPropertyChanged event
            // fires. The type check on the operands and the pattern check on the expression, both
            // done by the setters, are not applied to these arguments.
            _isValid = false;
            _errorMessage = "";
            _validationType = validationType;
            _enableRequiredFieldValidator = enableRequiredFieldValidator;
            _enableCompareValidator = enableCompareValidator;
            _enableRangeValidator = enableRangeValidator;
            _enableRegularExpressionValidator = enableRegularExpressionValidator;
            _itemName = itemName;
            _compareControlItemName = compareControlItemName;
            _minimumControlItemName = minimumControlItemName;
            _maximumControlItemName = maximumControlItemName;
            _valueToCompare = valueToCompare;
            _minimumValue = minimumValue;
            _maximumValue = maximumValue;
            _validationExpression = validationExpression;
            // Any template may arrive null or empty here; DoValidating throws for it only when the
            // matching check is enabled and fails.
            _requiredFieldErrorMessage = requiredFieldErrorMessage;
            _typeMismatchErrorMessage = typeMissmatchErrorMessage;
            _compareErrorMessage = compareErrorMessage;
            _rangeErrorMessage = rangeErrorMessage;
            _regularExpressionErrorMessage = regularExpressionErrorMessage;
            _controlToCompare = controlToCompare;
            _controlToMinimum = controlToMinimum;
            _controlToMaximum = controlToMaximum;
            _errorprovider = errorprovider;
        }

        #endregion

        #region Property

        /// <summary>
        /// 指定した値オブジェクトが型に対して有効かどうかを示す値を返します。
        /// </summary>
        [DefaultValue(false), 
        Browsable(false), 
        Category("Validation"),
        Description("指定した値オブジェクトが型に対して有効かどうかを示す値を返します。")]
        public bool IsValid
        {
            // Normally written by SetError; writing it directly changes neither ErrorMessage nor
            // the ErrorProvider.
            get { return _isValid; }
            set { _isValid = value; }
        }

        /// <summary>
        /// エラーメッセージに使用するテキストを取得または設定します。既定値は Empty です。
        /// </summary>
        [DefaultValue(null), 
        Browsable(false), 
        Category("Validation"),
        Description("エラーメッセージに使用するテキストを取得または設定します。既定値は Empty です。")]
        public string ErrorMessage
        {
            // Holds the last formatted message, or empty after a passing validation; like IsValid,
            // the setter raises no ValidationPropertyChanged.
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        /// <summary>
        /// エラーメッセージの{0}に使用する項目名テキストを取得または設定します。既定値は Empty です。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("エラーメッセージの{0}に使用する項目名テキストを取得または設定します。既定値は Empty です。")]
        public string ItemName
        {
            get { return _itemName; }
            set 
            { 
                // Substituted for {0} in every message template that DoValidating formats.
                _itemName = value;
                this.RaisePropertyChanged("ItemName");
            }
        }

        /// <summary>
        /// エラーメッセージを表示するエラープロバイダーコントロールを取得または設定します。。
        /// </summary>
        [DefaultValue(null), 
        ImmutableObject(true), 
        Category("Validation"),
        Description("エラーメッセージを表示するエラープロバイダーコントロールを取得または設定します。。")]
        public ErrorProvider ErrorProvider
        {
            get { return _errorprovider; }
            set 
            { 
                // Takes effect on the next SetError; an error already shown by a previous provider
                // is not cleared from it.
                _errorprovider = value;
                this.RaisePropertyChanged("ErrorProvider");
            }
        }

        /// <summary>
        /// 入力必須の検証が有効かどうかを示す値を返します。
        /// </summary>
        [DefaultValue(false), 
        Category("Validation"),
        Description("入力必須の検証が有効かどうかを示す値を返します。")]
        public bool EnableRequiredFieldValidator
        {
            get { return _enableRequiredFieldValidator; }
            set 
            {
                // Consulted on its own only for empty text, but for non-empty text it also
                // switches on the type check in DoValidating.
                _enableRequiredFieldValidator = value;
                this.RaisePropertyChanged("EnableRequiredFieldValidator");
            }
        }

        /// <summary>
        /// 入力必須エラーメッセージに使用するテキストを取得または設定します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("入力必須エラーメッセージに使用するテキストを取得または設定します。")]
        public string RequiredFieldErrorMessage
        {
            get { return _requiredFieldErrorMessage; }
            set 
            { 
                // A null or empty template makes DoValidating throw ArgumentNullException when the
                // required check fails.
                _requiredFieldErrorMessage = value;
                this.RaisePropertyChanged("RequiredFieldErrorMessage");
            }
        }

        /// <summary>
        /// コントロールに入力する値の型を取得または設定します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("コントロールに入力する値の型を取得または設定します。")]
        public virtual ValidationData.ValidationDataType ValidationType
        {
            get { return _validationType; }
            set 
            { 
                // Values already stored in ValueToCompare, MinimumValue and MaximumValue are not
                // rechecked against the new type, so the type should be set before them.
                _validationType = value;
                this.RaisePropertyChanged("ValidationType");
            }
        }

        /// <summary>
        /// 入力形式異常エラーメッセージに使用するテキストを取得または設定します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("入力形式異常エラーメッセージに使用するテキストを取得または設定します。")]
        public string TypeMismatchErrorMessage
        {
            get { return _typeMismatchErrorMessage; }
            set 
            { 
                // Formatted with {0} as the item name and {1} as the ValidationType enum name, for
                // example "Integer".
                _typeMismatchErrorMessage = value;
                this.RaisePropertyChanged("TypeMismatchErrorMessage");
            }
        }

        /// <summary>
        /// 一致の検証が有効かどうかを示す値を返します。
        /// </summary>
        [DefaultValue(false), 
        Category("Validation"),
        Description("一致の検証が有効かどうかを示す値を返します。")]
        public bool EnableCompareValidator
        {
            get { return _enableCompareValidator; }
            set 
            {
                // Enabling comparison also enables the type check that runs before it.
                _enableCompareValidator = value;
                this.RaisePropertyChanged("EnableCompareValidator");
            }
        }

        /// <summary>
        /// 一致検証コントロールを取得または設定します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("一致検証コントロールを取得または設定します。")]
        public Control ControlToCompare
        {
            get { return _controlToCompare; }
            set 
            { 
                // When non-null, this control's Text is used as the operand and ValueToCompare is
                // ignored.
                _controlToCompare = value;
                this.RaisePropertyChanged("ControlToCompare");
            }
        }

        /// <summary>
        /// 一致検証コントロールのエラーメッセージの{1}に使用する項目名テキストを取得または設定します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("一致検証コントロールのエラーメッセージの{1}に使用する項目名テキストを取得または設定します。")]
        public string CompareControlItemName
        {
            get { return _compareControlItemName; }
            set 
            { 
                // Appears in the message only when ControlToCompare is set.
                _compareControlItemName = value;
                this.RaisePropertyChanged("CompareControlItemName");
            }
        }

        /// <summary>
        /// 一致検証テキストを取得または設定します。エラーメッセージの{1}にも使用します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("一致検証テキストを取得または設定します。エラーメッセージの{1}にも使用します。")]
        public string ValueToCompare
        {
            get { return _valueToCompare; }
            set 
            {
                // Null or empty is always accepted and turns off the fixed-value comparison. Any
                // other text is stored only if it converts to the current ValidationType;
                // otherwise the assignment is silently dropped and no change is raised. With type
                // Integer, for example, "abc" leaves the old value in place.
                if (string.IsNullOrEmpty(value) || ValidationData.CheckType(_validationType, value))
                {
                    _valueToCompare = value;
                    this.RaisePropertyChanged("ValueToCompare");
                }
            }
        }

        /// <summary>
        /// 一致検証エラーメッセージに使用するテキストを取得または設定します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("一致検証エラーメッセージに使用するテキストを取得または設定します。")]
        public string CompareErrorMessage
        {
            get { return _compareErrorMessage; }
            set 
            { 
                // {1} is CompareControlItemName or ValueToCompare, depending on which operand
                // DoValidating used.
                _compareErrorMessage = value;
                this.RaisePropertyChanged("CompareErrorMessage");
            }
        }

        /// <summary>
        /// 範囲の検証が有効かどうかを示す値を返します。
        /// </summary>
        [DefaultValue(false), 
        Category("Validation"),
        Description("範囲の検証が有効かどうかを示す値を返します。")]
        public bool EnableRangeValidator
        {
            get { return _enableRangeValidator; }
            set 
            {
                // Enabling the range check also enables the type check that runs before it.
                _enableRangeValidator = value;
                this.RaisePropertyChanged("EnableRangeValidator");
            }
        }

        /// <summary>
        /// 最小値検証コントロールを取得または設定します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("最小値検証コントロールを取得または設定します。")]
        public Control ControlToMinimum
        {
            get { return _controlToMinimum; }
            set { 
                // At validation time the control's current Text replaces MinimumValue, and
                // MinimumControlItemName replaces it in the message.
                _controlToMinimum = value;
                this.RaisePropertyChanged("ControlToMinimum");
            }
        }

        /// <summary>
        /// 最小値検証コントロールのエラーメッセージの{1}に使用する項目名テキストを取得または設定します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("最小値検証コントロールのエラーメッセージの{1}に使用する項目名テキストを取得または設定します。")]
        public string MinimumControlItemName
        {
            get { return _minimumControlItemName; }
            set { 
                _minimumControlItemName = value;
                this.RaisePropertyChanged("MinimumControlItemName");
            }
        }

        /// <summary>
        /// 最小値テキストを取得または設定します。エラーメッセージの{1}にも使用します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("最小値テキストを取得または設定します。エラーメッセージの{1}にも使用します。")]
        public string MinimumValue
        {
            get { return _minimumValue; }
            set 
            {
                // Follows the same acceptance rule as ValueToCompare: empty clears the bound, and
                // text that does not convert to ValidationType is dropped without notice.
                if (string.IsNullOrEmpty(value) || ValidationData.CheckType(_validationType, value))
                {
                    _minimumValue = value;
                    this.RaisePropertyChanged("MinimumValue");
                }
            }
        }

        /// <summary>
        /// 最大値検証コントロールを取得または設定します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("最大値検証コントロールを取得または設定します。")]
        public Control ControlToMaximum
        {
            get { return _controlToMaximum; }
            set 
            {
                // At validation time the control's current Text replaces MaximumValue, and
                // MaximumControlItemName replaces it in the message.
                _controlToMaximum = value;
                this.RaisePropertyChanged("ControlToMaximum");
            }
        }

        /// <summary>
        /// 最大値検証コントロールのエラーメッセージの{2}に使用する項目名テキストを取得または設定します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("最大値検証コントロールのエラーメッセージの{2}に使用する項目名テキストを取得または設定します。")]
        public string MaximumControlItemName
        {
            get { return _maximumControlItemName; }
            set 
            {
                _maximumControlItemName = value;
                this.RaisePropertyChanged("MaximumControlItemName");
            }
        }

        /// <summary>
        /// 最大値テキストを取得または設定します。エラーメッセージの{2}にも使用します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("最大値テキストを取得または設定します。エラーメッセージの{2}にも使用します。")]
        public string MaximumValue
        {
            get { return _maximumValue; }
            set 
            {
                // Accepted only when empty or convertible to ValidationType; nothing checks it
                // against MinimumValue.
                if (string.IsNullOrEmpty(value) || ValidationData.CheckType(_validationType, value))
                {
                    _maximumValue = value;
                    this.RaisePropertyChanged("MaximumValue");
                }
            }
        }

        /// <summary>
        /// 範囲検証エラーメッセージに使用するテキストを取得または設定します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("範囲検証エラーメッセージに使用するテキストを取得または設定します。")]
        public string RangeErrorMessage
        {
            get { return _rangeErrorMessage; }
            set {
                // The template receives {0} as the item name, {1} as the minimum shown to the user
                // and {2} as the maximum.
                _rangeErrorMessage = value;
                this.RaisePropertyChanged("RangeErrorMessage");
            }
        }

        /// <summary>
        /// 正規表現の検証が有効かどうかを示す値を返します。
        /// </summary>
        [DefaultValue(false), 
        Category("Validation"),
        Description("正規表現の検証が有効かどうかを示す値を返します。")]
        public bool EnableRegularExpressionValidator
        {
            get { return _enableRegularExpressionValidator; }
            set {
                // Unlike the other three switches, this one does not turn on the type check.
                _enableRegularExpressionValidator = value;
                this.RaisePropertyChanged("EnableRegularExpressionValidator");
            }
        }

        /// <summary>
        /// 正規表現検証テキストを取得または設定します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("正規表現検証テキストを取得または設定します。")]
        public string ValidationExpression
        {
            get { return _validationExpression; }
            set 
            {
                try
                {
                    // Constructing a Regex parses the pattern, so an invalid pattern throws
                    // ArgumentException before the field changes, and null throws
                    // ArgumentNullException. An empty pattern is accepted, and DoValidating then
                    // skips the check.
                    Regex r = new Regex(value);
                    _validationExpression = value;
                    this.RaisePropertyChanged("ValidationExpression");
                }
                catch (Exception)
                {
                    // Rethrowing with a bare throw keeps the original exception and its stack
                    // trace for the caller.
                    throw;
                }
            }
        }

        /// <summary>
        /// 正規表現検証エラーメッセージに使用するテキストを取得または設定します。
        /// </summary>
        [DefaultValue(null), 
        Category("Validation"),
        Description("正規表現検証エラーメッセージに使用するテキストを取得または設定します。")]
        public string RegularExpressionErrorMessage
        {
            get { return _regularExpressionErrorMessage; }
            set {
                _regularExpressionErrorMessage = value;
                this.RaisePropertyChanged("RegularExpressionErrorMessage");
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// エラーを検出したときに発生します。
        /// </summary>
        [Category("Validation"),
        Description("エラーを検出したときに発生します。")]
        public event EventHandler ValidationError
        {
            // Handlers are stored in the private ValidationErrorEvent delegate; ValidationTextBox
            // subscribes here to relay errors.
            add { ValidationErrorEvent += value; }
            remove { ValidationErrorEvent -= value; }
        }

        /// <summary>
        /// ValidationErrorイベントを発生させます。
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnValidationError(EventArgs e)
        {
            // Called from SetError only when a non-empty message is set; the null check avoids
            // invoking an empty delegate.
            if (this.ValidationErrorEvent != null)
                this.ValidationErrorEvent(this, e);
        }

        /// <summary>
        /// ValidationPropertyオブジェクトのパラメータが変更されたときに発生します。
        /// </summary>
        [Category("Validation"),
        Description("パラメータが変更されたときに発生します。")]
        public event PropertyChangedEventHandler ValidationPropertyChanged
        {
            // Raised through RaisePropertyChanged by each designer-facing setter, with that
            // property's name.
            add { ValidationPropertyChangedEvent += value; }
            remove { ValidationPropertyChangedEvent -= value; }
        }

        /// <summary>
        /// ValidationPropertyChangedイベントを発生させます。
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnValidationPropertyChanged(PropertyChangedEventArgs e)
        {
            // Checks for subscribers first, since invoking a null delegate would throw.
            if (this.ValidationPropertyChangedEvent != null)
                this.ValidationPropertyChangedEvent(this, e);
        }
        #endregion

        #region Method

        /// <summary>
        /// エラーメッセージとエラーコントロールを表示または削除します。
        /// </summary>
        /// <param name="control">表示または削除するコントロールを指定します。</param>
        /// <param name="value">エラーメッセージを表示する場合は、エラーメッセージを、削除する場合はnull値 なら削除する。</param>
        public void SetError(Control control, string value)
        {
            // A null or empty value marks the control valid and stores an empty message, never
            // null.
            if (string.IsNullOrEmpty(value))
            {
                _isValid = true;
                _errorMessage = "";
            }
            else
            {
                // ValidationError is raised before the ErrorProvider is updated, so handlers
                // already see IsValid false and the new ErrorMessage while the provider still
                // shows its previous text.
                _isValid = false;
                _errorMessage = value;
                OnValidationError(new EventArgs());
            }

            // Without a provider, the state and event still change; only the visual display is
            // skipped.
            if (_errorprovider != null)
            {
                // An empty message here removes the provider's error icon for the control.
                _errorprovider.SetError(control, _errorMessage);
            }
        }

        /// <summary>
        /// ValidationPropertyChangedイベントを発生させます。
        /// </summary>
        /// <param name="propertyName"></param>
        public void RaisePropertyChanged(string propertyName)
        {
            // Wraps the name in PropertyChangedEventArgs and goes through the virtual
            // OnValidationPropertyChanged, so a subclass can intercept every notification.
            this.OnValidationPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// コントロールのTextプロパティに入力された値の検証を行います。
        /// </summary>
        /// <param name="control"></param>
        /// <param name="text"></param>
        public bool DoValidating(Control control, string text)
        {

            // Returns true when a check failed, meaning the caller should cancel, and false when
            // the text passed. Checks run in a fixed order (required, type, compare, range,
            // expression), and the first failure ends the method.
            string tempMin;
            string tempMax;
            string minView;
            string maxView;
            Regex reg;

            // Empty text only ever faces the required check. If that check is disabled, the text
            // falls through to SetError(null) and counts as valid, so no other check can reject an
            // empty field.
            if (string.IsNullOrEmpty(text))
            {
                if (_enableRequiredFieldValidator)
                {
                    if (string.IsNullOrEmpty(_requiredFieldErrorMessage))
                    {
                        // An enabled check that fails with no template throws instead of
                        // reporting, and the exception escapes to whoever called DoValidating.
                        throw (new ArgumentNullException("RequiredFieldErrorMessage", "エラーメッセージが設定されていません。"));
                    }
                    else
                    {
                        // With the template "{0} is required" and ItemName "Age", for example, the
                        // message becomes "Age is required".
                        this.SetError(control, string.Format(_requiredFieldErrorMessage, _itemName));
                        return true;
                    }
                }
            }
            else
            {
                // The type check runs only when the required, compare or range check is on. With
                // only the regular expression enabled, text that does not convert goes straight to
                // the pattern.
                if (_enableRequiredFieldValidator || _enableCompareValidator || _enableRangeValidator)
                {
                    if (!ValidationData.CheckType(_validationType, text))
                    {
                        if (string.IsNullOrEmpty(_typeMismatchErrorMessage))
                        {
                            throw (new ArgumentNullException("TypeMismatchErrorMessage", "エラーメッセージが設定されていません。"));
                        }
                        else
                        {
                            // {1} receives the enum value, which formats as its name, for example
                            // "Double".
                            this.SetError(control, string.Format(_typeMismatchErrorMessage, _itemName, _validationType));
                            return true;
                        }
                    }
                }

                if (_enableCompareValidator)
                {
                    if (_controlToCompare != null)
                    {
                        // The control operand is compared as plain text, and string inequality is
                        // ordinal, so with type Double "1.0" and "1" still differ. The other
                        // control's Text is never checked against the type.
                        if (text != _controlToCompare.Text)
                        {
                            if (string.IsNullOrEmpty(_compareErrorMessage))
                            {
                                throw (new ArgumentNullException("CompareErrorMessage", "エラーメッセージが設定されていません。"));
                            }
                            else
                            {
                                this.SetError(control, string.Format(_compareErrorMessage, _itemName, _compareControlItemName));
                                return true;
                            }
                        }
                    }
                    else
                    {
                        // With no control set, an empty ValueToCompare means no comparison is made
                        // at all.
                        if (!string.IsNullOrEmpty(_valueToCompare))
                        {
                            // The fixed operand goes through a typed comparison for
                            // ValidationType, and any non-zero result counts as a mismatch.
                            if (ValidationData.Compare(_validationType, text, _valueToCompare) != 0)
                            {
                                if (string.IsNullOrEmpty(_compareErrorMessage))
                                {
                                    throw (new ArgumentNullException("CompareErrorMessage", "エラーメッセージが設定されていません。"));
                                }
                                else
                                {
                                    // Here {1} is the fixed value itself rather than an item name.
                                    this.SetError(control, string.Format(_compareErrorMessage, _itemName, this._valueToCompare));
                                    return true;
                                }
                            }
                        }
                    }
                }

                if (_enableRangeValidator)
                {
                    // Each bound starts from its fixed value, and a bound control then replaces
                    // both the value and the name shown. For example, MinimumValue "1" with
                    // ControlToMaximum holding "10" checks against 1 and 10, formatting {1} as "1"
                    // and {2} as MaximumControlItemName.
                    tempMin = _minimumValue;
                    tempMax = _maximumValue;
                    minView = _minimumValue;
                    maxView = _maximumValue;
                    if (_controlToMinimum != null)
                    {
                        tempMin = _controlToMinimum.Text;
                        minView = _minimumControlItemName;
                    }
                    if (_controlToMaximum != null)
                    {
                        tempMax = _controlToMaximum.Text;
                        maxView = _maximumControlItemName;
                    }

                    // The range check is skipped only when both bounds are empty; with one bound
                    // present, the empty one is still passed to RangeCheck.
                    if (!(string.IsNullOrEmpty(tempMin) && string.IsNullOrEmpty(tempMax)))
                    {
                        // Bounds taken from controls are not type-checked here, whereas the fixed
                        // bounds were filtered by their setters.
                        if (!ValidationData.RangeCheck(_validationType, text, tempMin, tempMax))
                        {
                            if (string.IsNullOrEmpty(_rangeErrorMessage))
                            {
                                throw (new ArgumentNullException("RangeErrorMessage", "エラーメッセージが設定されていません。"));
                            }
                            else
                            {
                                this.SetError(control, string.Format(_rangeErrorMessage, _itemName, minView, maxView));
                                return true;
                            }
                        }
                    }
                }

                if (_enableRegularExpressionValidator)
                {
                    if (!string.IsNullOrEmpty(_validationExpression))
                    {
                        // The pattern is compiled again on every call. IsMatch succeeds on a match
                        // anywhere in the text, so "\d+" accepts "a1"; anchors ^ and $ are needed
                        // to constrain the whole input.
                        reg = new Regex(_validationExpression);
                        if (!reg.IsMatch(text))
                        {
                            if (string.IsNullOrEmpty(_regularExpressionErrorMessage))
                            {
                                throw (new ArgumentNullException("RegularExpressionErrorMessage", "エラーメッセージが設定されていません。"));
                            }
                            else
                            {
                                this.SetError(control, string.Format(_regularExpressionErrorMessage, _itemName));
                                return true;
                            }
                        }
                    }
                }
            }

            // Reached when every enabled check passed or none applied; this clears the error and
            // marks the control valid.
            this.SetError(control, null);
            return false;
        }

        #endregion

    }
}

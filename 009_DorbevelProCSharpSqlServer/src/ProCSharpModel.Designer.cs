namespace Dorbevel.ProCSharp.SqlServer 
{
  using global::System;
  using global::System.Data.Objects;
  using global::System.Data.Objects.DataClasses;
  using global::System.Runtime.Serialization;

  #region Contexts
    public class ProCSharpEntities : ObjectContext {
        private ObjectSet<Exam> _Exams;

        public ProCSharpEntities() : base("name=ProCSharpEntities", "ProCSharpEntities") {
        }

        public ProCSharpEntities(System.String connectionString) : base(connectionString, "ProCSharpEntities") {
        }

        public ProCSharpEntities(System.Data.EntityClient.EntityConnection connection) : base(connection, "ProCSharpEntities") {
        }

        public ObjectSet<Exam> Exams { get { if ((_Exams == null)) { _Exams = CreateObjectSet<Exam>("Exams"); } return _Exams; } }

        public void AddToExams(Exam exam) { 
            AddObject("Exams", exam); 
        }
    }
    #endregion
    #region Entities
    /// <summary>
    /// Класс, представляющий сущность для набора сущностей Exams
    /// </summary>
    [EdmEntityType(NamespaceName="ProCSharpModel", Name="Exam")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Exam : EntityObject {
        private int _Id;
        private string _Number;
        private string _Info;
        /// <summary>
        /// Создание нового объекта Exam.
        /// </summary>
        /// <param name="id">Исходное значение свойства Id.</param>
        /// <param name="number">Исходное значение свойства Number.</param>
        /// <param name="info">Исходное значение свойства Info.</param>
        public static Exam CreateExam(int id, string number, string info) {
            return new Exam { Id = id, Number = number, Info = info };
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return _Id;
            }
            set {
                if ((Id != value)) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Number {
            get {
                return _Number;
            }
            set {
                ReportPropertyChanging("Number");
                _Number = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Number");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Info    {
            get {
                return _Info;
            }
            set {
                ReportPropertyChanging("Info");
                _Info = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Info");
            }
        }
    }
    #endregion
}

namespace Algorithms1.Example4 {

/// <summary>
/// Шести-антри вычислительный элемент
/// </summary>
public class Processor6 {

  /// <summary>
  /// Состояние 5
  /// </summary>
  public  Processor5 State5 {get;set;}

  public  Alu_5_6 Alu_5_6 {get;set;}

  // Для асинхронной смены 
  System.Threading.Thread process;
  volatile bool _xChanged;

  int? _x;

  /// <summary>
  /// Значение "x"
  /// </summary>
  public int? x {
    get { return _x; }
    set {
      _x= value;
      _xChanged=true;
    }
  }

  /// Время такта
  public int ClockCycle = Processor.ClockCycle;

  /// <summary>
  /// Инициализировать
  /// </summary>
  public Processor6() {
    // Запускаем последовательность вычислений
    process = new System.Threading.Thread(Process);
    process.Start();
  }

  /// <summary>
  /// Процесс
  /// </summary>
  public void Process() {

    while (true) {
      System.Threading.Thread.Sleep(10000 - ClockCycle);
	  if(_xChanged) {
        _xChanged=false;
		// The division is triggered only if State5.Value is non-null. Because State5 starts at 20,
		// setting x alone is enough to trigger it.
		if(State5.Value!=null) {
          this.Alu_5_6.Changed = true;
        }
      }
    }
  }
}
}

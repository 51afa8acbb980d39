namespace Algorithms1.Example4 {

/// <summary>
/// Один-антри вычислительный элемент
/// </summary>
public class Processor1 {

  /// <summary>
  /// Состояние 13
  /// </summary>
  public  Processor13 State13 {get;set;}

  // Для асинхронной смены 
  System.Threading.Thread process;
  volatile bool _rChanged;

  double? _r;

  /// <summary>
  /// Значение "r"
  /// </summary>
  public double? r {
    get { return _r; }
    set {
      _r= value;
      _rChanged=true;
    }
  }

  /// Время такта
  public int ClockCycle = Processor.ClockCycle;

  /// <summary>
  /// Инициализировать
  /// </summary>
  public Processor1() {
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
	  // Any assignment to r, even the same value, is forwarded once per cycle as State13.Changed.
	  // Several sets within one cycle collapse into one signal.
	  if(_rChanged) {
        _rChanged=false;
        State13.Changed=true;
      }
    }
  }
}
}

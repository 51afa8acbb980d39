namespace Algorithms1.Example5 {

/// <summary>
/// Семи-антри вычислительный элемент
/// </summary>
public class Processor7 {

  /// <summary>
  /// Состояние 8
  /// </summary>
  public  Processor8 State8 {get;set;}

  // Для асинхронной смены 
  System.Threading.Thread process;
  volatile bool _minValueChanged;

  double? _minValue;

  /// <summary>
  /// Значение "minValue"
  /// </summary>
  public double? minValue {
    get { return _minValue; }
    set {
      _minValue= value;
      _minValueChanged=true;
    }
  }

  /// Время такта
  public int ClockCycle = Processor.ClockCycle;

  /// <summary>
  /// Инициализировать
  /// </summary>
  public Processor7() {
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
	  // A change to minValue is passed on only as State8.Changed. Several updates within one cycle
	  // collapse into a single signal. The flag is cleared before signalling, so a set made
	  // meanwhile is seen on the next cycle.
	  if(_minValueChanged) {
        _minValueChanged=false;
        State8.Changed=true;
      }
    }
  }
}
}

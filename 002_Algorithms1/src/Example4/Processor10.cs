namespace Algorithms1.Example4 {

/// <summary>
/// Десять-антри вычислительный элемент
/// </summary>
public class Processor10 {

  /// <summary>
  /// Состояние 9
  /// </summary>
  public  Processor9 State9 {get;set;}

  public  Alu_9_10 Alu_9_10 {get;set;}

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
  public Processor10() {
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
		// The ALU is triggered only when both inputs are present. Processor9 runs the mirror
		// check, so whichever input arrives second starts the multiply.
		if(State9.x!=null) {
          this.Alu_9_10.Changed = true;
        }
      }
    }
  }
}
}

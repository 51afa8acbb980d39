namespace Algorithms1.Example4 {

/// <summary>
/// Девять-антри вычислительный элемент
/// </summary>
public class Processor9 {

  /// <summary>
  /// Состояние 10
  /// </summary>
  public  Processor10 State10 {get;set;}

  public  Alu_9_10 Alu_9_10 {get;set;}

  // Для асинхронной смены 
  System.Threading.Thread process;
  volatile bool _xChanged;

  double? _x;

  /// <summary>
  /// Значение "x"
  /// </summary>
  public double? x {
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
  public Processor9() {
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
		// The ALU is triggered only once State10.x is set too. Processor10 does the same check, so
		// the second input to arrive starts the product.
		if(State10.x!=null) {
          this.Alu_9_10.Changed = true;
        }
      }
    }
  }
}
}

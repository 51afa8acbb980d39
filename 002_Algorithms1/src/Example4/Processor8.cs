namespace Algorithms1.Example4 {

/// <summary>
/// Восемь-антри вычислительный элемент
/// </summary>
public class Processor8 {

  /// <summary>
  /// Состояние 11
  /// </summary>
  public  Processor11 State11 {get;set;}

  public  Alu_8_11 Alu_8_11 {get;set;}

  // Для асинхронной смены 
  System.Threading.Thread process;
  volatile bool valueChanged;

  double? value;
  /// <summary>
  /// Значение 
  /// </summary>
  public double? Value {
    get { return value; }
    set {
      this.value = value;
      valueChanged = true;
    }
  }


  /// Время такта
  public int ClockCycle = Processor.ClockCycle;

  /// <summary>
  /// Инициализировать
  /// </summary>
  public Processor8() {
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
      if (valueChanged) {
        valueChanged = false;
		// The sum is triggered only when State11 holds a value. Processor11 mirrors this check, so
		// whichever input arrives second fires Alu_8_11.
		if(State11.Value!=null) {
          this.Alu_8_11.Changed = true;
        }
      }
    }
  }
}
}

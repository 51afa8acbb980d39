namespace Algorithms1.Example4 {

/// <summary>
/// Вычислитель 2_7 
/// </summary>
public class Alu_2_7 {

  /// <summary>
  /// Состояние 1
  /// </summary>
  public  Processor1 State1 {get;set;}

  /// <summary>
  /// Состояние 2
  /// </summary>
  public  Processor2 State2 {get;set;}

  /// <summary>
  /// Состояние 7
  /// </summary>
  public  Processor7 State7 {get;set;}

  // Для сигнализации об изменении
  System.Threading.Thread process;
  public volatile bool Changed;

  /// Время такта
  public int ClockCycle = Processor.ClockCycle;
	
	
  /// <summary>
  /// Инициализировать
  /// </summary>
  public Alu_2_7() {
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
    // This runs only after Changed was raised. The flag is cleared first, so a raise during the
    // computation is handled on the next cycle.
    if (Changed) {
      Changed= false;
      // The product is null if either Value is null. Assigning r also marks State1 as changed,
      // which then signals State13.
      State1.r= State2.Value*State7.Value;
    }
  }
}
}
}
